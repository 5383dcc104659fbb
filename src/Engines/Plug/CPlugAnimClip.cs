/*
 * Holds a node with two optional single references, one to a baked skeleton and one to a skeleton
 * edition, each kept in its own NodeRef field that starts null. The public properties read a field
 * through Resolve and write it through NodeRef.SetEmbedded. References exposes the raw NodeRef
 * slots through a small view struct. EnumerateReferences and DeepCloneFields extend the base
 * class's versions with these two fields.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimClip</c> (0x09135000) node
/// </summary>
public partial class CPlugAnimClip : CMwNod, IClass,
    IPlugAnimClip, IPlugAnimClipMP4
{
    /// <summary>
    /// Stays null until a setter, the References view or EnumerateReferences fills it, and until
    /// then the Baked getter returns null without calling Resolve.
    /// </summary>
    private NodeRef<CPlugAnimSkelBaked>? bakedRef;
    private NodeRef<CPlugAnimSkelEdition>? editionRef;

    public static uint Id => 0x09135000;

    internal override uint GetId() => Id;

    public CPlugAnimSkelBaked? Baked
    {
        get => bakedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bakedRef, value);
    }

    public CPlugAnimSkelEdition? Edition
    {
        get => editionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref editionRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugAnimClip owner;

        internal NodeRefView(CPlugAnimClip owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugAnimSkelBaked> Baked => NodeRef.GetOrCreate(ref owner.bakedRef);
        public NodeRef<CPlugAnimSkelEdition> Edition => NodeRef.GetOrCreate(ref owner.editionRef);
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // These two entries are yielded even when the fields are unset, and the by-ref call can
        // store a NodeRef back into the field while enumerating.
        yield return new("Baked", NodeRef.GetOrCreate(ref bakedRef));
        yield return new("Edition", NodeRef.GetOrCreate(ref editionRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugAnimClip)clone;
        // Each field is assigned from context.Clone instead of the NodeRef object being copied
        // straight into the clone.
        n.bakedRef = context.Clone(bakedRef);
        n.editionRef = context.Clone(editionRef);
    }
}
