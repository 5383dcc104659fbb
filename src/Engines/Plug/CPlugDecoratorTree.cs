/*
 * Links a tree decorator to one material and one tree light, each held as a nullable NodeRef. The
 * properties resolve or replace the targets, the view and EnumerateReferences hand out the NodeRef
 * objects, and DeepCloneFields copies both through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDecoratorTree</c> (0x090A2000) node
/// </summary>
public partial class CPlugDecoratorTree : CMwNod, IClass,
    IPlugDecoratorTree
{
    private NodeRef<CPlugMaterial>? materialRef;
    private NodeRef<CPlugTreeLight>? treeLightRef;

    public static uint Id => 0x090A2000;

    internal override uint GetId() => Id;

    public CPlugMaterial? Material
    {
        // A null field yields null here without calling Resolve.
        get => materialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialRef, value);
    }

    public CPlugTreeLight? TreeLight
    {
        get => treeLightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref treeLightRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugDecoratorTree owner;

        internal NodeRefView(CPlugDecoratorTree owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate takes the field by ref and always returns a NodeRef, so reading through the
        /// view can change the owner's field.
        /// </summary>
        public NodeRef<CPlugMaterial> Material => NodeRef.GetOrCreate(ref owner.materialRef);
        public NodeRef<CPlugTreeLight> TreeLight => NodeRef.GetOrCreate(ref owner.treeLightRef);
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

        // Both names are yielded even when unset. Each GetOrCreate runs only when enumeration
        // reaches that line.
        yield return new("Material", NodeRef.GetOrCreate(ref materialRef));
        yield return new("TreeLight", NodeRef.GetOrCreate(ref treeLightRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugDecoratorTree.
        var n = (CPlugDecoratorTree)clone;
        n.materialRef = context.Clone(materialRef);
        n.treeLightRef = context.Clone(treeLightRef);
    }
}
