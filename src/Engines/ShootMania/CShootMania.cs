/*
 * Links a node to a 2D scene for the arena interface and to an arena resource node. Each link sits
 * in a nullable NodeRef field that the properties resolve on read and set through
 * NodeRef.SetEmbedded. References and EnumerateReferences reach the same fields through
 * NodeRef.GetOrCreate, and DeepCloneFields copies both through the clone context.
 */
using GBX.NET.Engines.Scene;

namespace GBX.NET.Engines.ShootMania;

/// <summary>
/// GameBox class <c>CShootMania</c> (0x2D000000).
/// </summary>
public partial class CShootMania : CMwNod, IClass
{
    private NodeRef<CScene2d>? arenaInterfaceUIRef;
    private NodeRef<CSmArenaResource>? arenaResourcesRef;

    public static uint Id => 0x2D000000;

    internal override uint GetId() => Id;

    public CScene2d? ArenaInterfaceUI
    {
        // Returns null while no reference is stored, without calling Resolve.
        get => arenaInterfaceUIRef?.Resolve();
        set => NodeRef.SetEmbedded(ref arenaInterfaceUIRef, value);
    }

    public CSmArenaResource? ArenaResources
    {
        get => arenaResourcesRef?.Resolve();
        set => NodeRef.SetEmbedded(ref arenaResourcesRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CShootMania owner;

        internal NodeRefView(CShootMania owner) => this.owner = owner;

        /// <summary>
        /// The field goes by ref to GetOrCreate, so this returns a reference object even while
        /// ArenaInterfaceUI is null.
        /// </summary>
        public NodeRef<CScene2d> ArenaInterfaceUI => NodeRef.GetOrCreate(ref owner.arenaInterfaceUIRef);
        public NodeRef<CSmArenaResource> ArenaResources => NodeRef.GetOrCreate(ref owner.arenaResourcesRef);
    }

    /// <summary>
    /// Base pairs come first, then ArenaInterfaceUI and ArenaResources, and both are yielded even
    /// when unset.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("ArenaInterfaceUI", NodeRef.GetOrCreate(ref arenaInterfaceUIRef));
        yield return new("ArenaResources", NodeRef.GetOrCreate(ref arenaResourcesRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base fields are copied first; each cast below throws if the clone is of another
        // type.
        base.DeepCloneFields(clone, context);
        ((CShootMania)clone).arenaInterfaceUIRef = context.Clone(arenaInterfaceUIRef);
        ((CShootMania)clone).arenaResourcesRef = context.Clone(arenaResourcesRef);
    }
}
