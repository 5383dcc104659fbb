/*
 * Keeps this node's links to four single nodes plus a list of child trees as reference objects.
 * Reading a typed property resolves its reference, or gives null when none is stored, and writing
 * one hands the field by ref to NodeRef.SetEmbedded. The References struct and EnumerateReferences
 * expose the reference objects themselves, making missing single ones via NodeRef.GetOrCreate.
 * DeepCloneFields carries all five fields over to a clone once the base class has done its part.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTreeVisualMip</c> (0x09015000) node
/// </summary>
public partial class CPlugTreeVisualMip : CMwNod, IClass,
    IPlugTreeVisualMipTM10, IPlugTreeVisualMipTMPU, IPlugTreeVisualMipTMSX,
    IPlugTreeVisualMipTMNESWC, IPlugTreeVisualMipTMU, IPlugTreeVisualMipVSK5,
    IPlugTreeVisualMipTMF, IPlugTreeVisualMipMP3, IPlugTreeVisualMipTMT,
    IPlugTreeVisualMipMP4, IPlugTreeVisualMipTM2020
{
    private NodeRef<CFuncTree>? funcTreeRef;
    private NodeRef<CPlugTreeGenerator>? generatorRef;
    private NodeRef<CPlugSolid>? modelSolidRef;
    private NodeRef<CPlugVisual>? visualRef;
    /// <summary>
    /// The child list is held directly, with no NodeRef around it, and may be null.
    /// </summary>
    private NodeRefList<CPlugTree>? children;

    public static uint Id => 0x09015000;

    internal override uint GetId() => Id;

    public CFuncTree? FuncTree
    {
        // A null field means no link, so null comes back without a Resolve call.
        get => funcTreeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref funcTreeRef, value);
    }

    public CPlugTreeGenerator? Generator
    {
        get => generatorRef?.Resolve();
        set => NodeRef.SetEmbedded(ref generatorRef, value);
    }

    public CPlugSolid? ModelSolid
    {
        get => modelSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref modelSolidRef, value);
    }

    public CPlugVisual? Visual
    {
        get => visualRef?.Resolve();
        set => NodeRef.SetEmbedded(ref visualRef, value);
    }

    public NodeRefList<CPlugTree>? Children { get => children; set => children = value; }

    /// <summary>
    /// Returns the stored list object itself, the same one Children exposes, not a copy.
    /// </summary>
    internal NodeRefList<CPlugTree>? GetChildrenInterfaceReferences() => children;

    #region NodeRefViews

    /// <summary>
    /// Each access to References builds a new struct, but since it only wraps the owner, all copies
    /// see and change the same fields.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugTreeVisualMip owner;

        internal NodeRefView(CPlugTreeVisualMip owner)
        {
            this.owner = owner;
        }

        public NodeRef<CFuncTree> FuncTree => NodeRef.GetOrCreate(ref owner.funcTreeRef);
        public NodeRef<CPlugTreeGenerator> Generator => NodeRef.GetOrCreate(ref owner.generatorRef);
        public NodeRef<CPlugSolid> ModelSolid => NodeRef.GetOrCreate(ref owner.modelSolidRef);
        public NodeRef<CPlugVisual> Visual => NodeRef.GetOrCreate(ref owner.visualRef);
        /// <summary>
        /// Gives null when the list is unset; otherwise the list's own References.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugTree>>? Children => owner.children?.References;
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

        // Entries come out one at a time as the caller iterates, so nothing here runs, and no
        // field is created, until enumeration reaches it.
        yield return new("FuncTree", NodeRef.GetOrCreate(ref funcTreeRef));
        yield return new("Generator", NodeRef.GetOrCreate(ref generatorRef));
        yield return new("ModelSolid", NodeRef.GetOrCreate(ref modelSolidRef));
        yield return new("Visual", NodeRef.GetOrCreate(ref visualRef));

        if (children is not null)
        {
            for (var i = 0; i < children.Count; i++)
                yield return new($"Children[{i}]", children.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // Throws InvalidCastException when handed a clone of another type.
        var n = (CPlugTreeVisualMip)clone;
        n.funcTreeRef = context.Clone(funcTreeRef);
        n.generatorRef = context.Clone(generatorRef);
        n.modelSolidRef = context.Clone(modelSolidRef);
        n.visualRef = context.Clone(visualRef);
        n.children = context.Clone(children);
    }
}
