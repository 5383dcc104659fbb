/*
 * Gives this media block one optional control effect link, stored in a nullable reference wrapper.
 * Effect resolves that wrapper on read and passes writes to NodeRef.SetEmbedded. References offers
 * the wrapper by name, EnumerateReferences yields it as Effect after the inherited pairs, and
 * DeepCloneFields copies it.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockText</c> (0x030A8000).
/// </summary>
public partial class CGameCtnMediaBlockText : CGameCtnMediaBlock, IClass,
    IGameCtnMediaBlockText
{
    private NodeRef<CControlEffectSimi>? effectRef;

    public static uint Id => 0x030A8000;

    internal override uint GetId() => Id;

    public CControlEffectSimi? Effect
    {
        get => effectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref effectRef, value);
    }

    /// <summary>
    /// Each read creates a new view over this object; the view holds no copy of effectRef.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaBlockText owner;

        internal NodeRefView(CGameCtnMediaBlockText owner) => this.owner = owner;

        public NodeRef<CControlEffectSimi> Effect => NodeRef.GetOrCreate(ref owner.effectRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Effect", NodeRef.GetOrCreate(ref effectRef));
    }

    /// <summary>
    /// Base fields are cloned before effectRef, and the cast fails unless clone is this class or a
    /// subclass.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaBlockText)clone).effectRef = context.Clone(effectRef);
    }
}
