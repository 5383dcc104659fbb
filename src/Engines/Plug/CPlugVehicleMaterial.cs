/*
 * Stores three links from this node, to a bitmap, a flock model and a shader, each as a nullable
 * NodeRef field. The typed properties resolve a field on read and pass it by ref to
 * NodeRef.SetEmbedded on write. The References view and EnumerateReferences expose the NodeRef
 * objects, creating missing ones with NodeRef.GetOrCreate. DeepCloneFields copies the three fields
 * to a clone after the base class's own copy.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleMaterial</c> (0x090F1000) node
/// </summary>
public partial class CPlugVehicleMaterial : CMwNod, IClass
{
    /// <summary>
    /// Each field is null when no link is held, and the matching property then returns null.
    /// </summary>
    private NodeRef<CPlugBitmap>? materialHeightDetailBitmapRef;
    private NodeRef<CPlugFlockModel>? trailManagerModelRef;
    private NodeRef<CPlugShader>? trailShaderRef;

    public static uint Id => 0x090F1000;

    internal override uint GetId() => Id;

    public CPlugBitmap? MaterialHeightDetailBitmap
    {
        get => materialHeightDetailBitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialHeightDetailBitmapRef, value);
    }

    public CPlugFlockModel? TrailManagerModel
    {
        get => trailManagerModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref trailManagerModelRef, value);
    }

    public CPlugShader? TrailShader
    {
        get => trailShaderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref trailShaderRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// Wraps only the owner, so reading a view property acts on the owner's live fields and can
    /// store a new reference there.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleMaterial owner;

        internal NodeRefView(CPlugVehicleMaterial owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> MaterialHeightDetailBitmap => NodeRef.GetOrCreate(ref owner.materialHeightDetailBitmapRef);
        public NodeRef<CPlugFlockModel> TrailManagerModel => NodeRef.GetOrCreate(ref owner.trailManagerModelRef);
        public NodeRef<CPlugShader> TrailShader => NodeRef.GetOrCreate(ref owner.trailShaderRef);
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

        // Three entries always follow the base class's, in the order MaterialHeightDetailBitmap,
        // TrailManagerModel, TrailShader.
        yield return new("MaterialHeightDetailBitmap", NodeRef.GetOrCreate(ref materialHeightDetailBitmapRef));
        yield return new("TrailManagerModel", NodeRef.GetOrCreate(ref trailManagerModelRef));
        yield return new("TrailShader", NodeRef.GetOrCreate(ref trailShaderRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is of another type.
        var n = (CPlugVehicleMaterial)clone;
        n.materialHeightDetailBitmapRef = context.Clone(materialHeightDetailBitmapRef);
        n.trailManagerModelRef = context.Clone(trailManagerModelRef);
        n.trailShaderRef = context.Clone(trailShaderRef);
    }
}
