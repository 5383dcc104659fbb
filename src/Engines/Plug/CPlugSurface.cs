/*
 * Links a surface node to a geometry node and a skeleton; both are single, optional references
 * kept in private fields and reached through typed properties, the reference view, enumeration and
 * cloning.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSurface</c> (0x0900C000) node
/// </summary>
public partial class CPlugSurface : CMwNod, IClass,
    IPlugSurface, IPlugSurfaceTM2020, IPlugSurfaceTMT
{
    private NodeRef<CPlugSurfaceGeom>? geomRef;
    private NodeRef<CPlugSkel>? skelRef;

    public static uint Id => 0x0900C000;

    internal override uint GetId() => Id;

    public CPlugSurfaceGeom? Geom
    {
        // Returns null when geomRef was never set; otherwise Resolve supplies the node.
        get => geomRef?.Resolve();
        set => NodeRef.SetEmbedded(ref geomRef, value);
    }

    public CPlugSkel? Skel
    {
        get => skelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugSurface owner;

        internal NodeRefView(CPlugSurface owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugSurfaceGeom> Geom => NodeRef.GetOrCreate(ref owner.geomRef);
        public NodeRef<CPlugSkel> Skel => NodeRef.GetOrCreate(ref owner.skelRef);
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

        // Both slots are always yielded, Geom before Skel, right after all the base entries.
        yield return new("Geom", NodeRef.GetOrCreate(ref geomRef));
        yield return new("Skel", NodeRef.GetOrCreate(ref skelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException for a clone of another class; the two fields are
        // then taken from the context, in the same order as they are enumerated.
        var n = (CPlugSurface)clone;
        n.geomRef = context.Clone(geomRef);
        n.skelRef = context.Clone(skelRef);
    }
}
