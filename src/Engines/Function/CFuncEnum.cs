/*
 * Holds one embedded reference to a CMwRefBuffer under the name IconIndexs and exposes it three
 * ways: the property resolves it to a node, the view struct hands out the reference itself, and
 * enumeration yields it as a named entry. Deep cloning copies the base fields first and then this
 * reference through the clone context.
 */
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncEnum</c> (0x0500E000) node
/// </summary>
public partial class CFuncEnum : CMwNod, IClass,
    IFuncEnum, IFuncEnumTMNESWC, IFuncEnumTMU
{
    private NodeRef<CMwRefBuffer>? iconIndexsRef;

    public static uint Id => 0x0500E000;

    internal override uint GetId() => Id;

    public CMwRefBuffer? IconIndexs
    {
        // Gives null when the reference field was never set; otherwise it gives whatever node the
        // stored reference resolves to.
        get => iconIndexsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref iconIndexsRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CFuncEnum owner;

        internal NodeRefView(CFuncEnum owner)
        {
            this.owner = owner;
        }

        public NodeRef<CMwRefBuffer> IconIndexs => NodeRef.GetOrCreate(ref owner.iconIndexsRef);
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

        // This entry is yielded even when no buffer is set, because the field is handed by ref to
        // GetOrCreate rather than tested for null.
        yield return new("IconIndexs", NodeRef.GetOrCreate(ref iconIndexsRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CFuncEnum)clone;
        n.iconIndexsRef = context.Clone(iconIndexsRef);
    }
}
