/*
 * Keeps one embedded reference to a CFuncSkel and offers it as a resolved node through Skel, as a
 * raw NodeRef through References, and as the "Skel" entry in the enumeration that follows the base
 * entries. The clone step copies inherited fields first and then runs this reference through the
 * shared clone context.
 */
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncKeysSkel</c> (0x05006000) node
/// </summary>
public partial class CFuncKeysSkel : CMwNod, IClass,
    IFuncKeysSkel
{
    private NodeRef<CFuncSkel>? skelRef;

    public static uint Id => 0x05006000;

    internal override uint GetId() => Id;

    public CFuncSkel? Skel
    {
        // The null-conditional makes an unset field read as null instead of throwing.
        get => skelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CFuncKeysSkel owner;

        internal NodeRefView(CFuncKeysSkel owner)
        {
            this.owner = owner;
        }

        public NodeRef<CFuncSkel> Skel => NodeRef.GetOrCreate(ref owner.skelRef);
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

        // This entry is unconditional, so it appears whether or not a skeleton was ever assigned.
        yield return new("Skel", NodeRef.GetOrCreate(ref skelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CFuncKeysSkel)clone;
        n.skelRef = context.Clone(skelRef);
    }
}
