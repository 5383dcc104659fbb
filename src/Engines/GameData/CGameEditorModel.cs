/*
 * Holds one reference to a main plugin text set: the property resolves it through its NodeRef on
 * read and stores through NodeRef.SetEmbedded, while References, EnumerateReferences and
 * DeepCloneFields expose and copy that wrapper after the base class.
 */
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameEditorModel</c> (0x2E01B000).
/// </summary>
public partial class CGameEditorModel : CMwNod, IClass,
    IGameEditorModel
{
    private NodeRef<CGameManiaAppTextSet>? mainPluginTextSetRef;

    public static uint Id => 0x2E01B000;

    internal override uint GetId() => Id;

    public CGameManiaAppTextSet? MainPluginTextSet
    {
        get => mainPluginTextSetRef?.Resolve();
        set => NodeRef.SetEmbedded(ref mainPluginTextSetRef, value);
    }

    /// <summary>
    /// Each access builds a new view struct over this instance, so it reads the live field values
    /// rather than a snapshot.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameEditorModel owner;

        internal NodeRefView(CGameEditorModel owner) => this.owner = owner;

        public NodeRef<CGameManiaAppTextSet> MainPluginTextSet => NodeRef.GetOrCreate(ref owner.mainPluginTextSetRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The field is passed by ref, so enumeration may change it, not only read it.
        yield return new("MainPluginTextSet", NodeRef.GetOrCreate(ref mainPluginTextSetRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameEditorModel)clone).mainPluginTextSetRef = context.Clone(mainPluginTextSetRef);
    }
}
