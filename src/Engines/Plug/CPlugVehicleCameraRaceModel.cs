/*
 * Keeps one link, Shake, as a nullable NodeRef field: the property resolves it or gives null, and
 * assignment goes through NodeRef.SetEmbedded. References and EnumerateReferences expose the
 * NodeRef itself via NodeRef.GetOrCreate, and DeepCloneFields copies it onto the clone once the
 * base copy is done.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCameraRaceModel</c> (0x09112000) node
/// </summary>
public partial class CPlugVehicleCameraRaceModel : CMwNod, IClass,
    IPlugVehicleCameraRaceModelTMT, IPlugVehicleCameraRaceModelMP4, IPlugVehicleCameraRaceModelTM2020
{
    private NodeRef<CPlugCamShakeModel>? shakeRef;

    public static uint Id => 0x09112000;

    internal override uint GetId() => Id;

    public CPlugCamShakeModel? Shake
    {
        get => shakeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shakeRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// A lightweight wrapper around the owner; it reads the live field each time rather than
    /// copying it.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleCameraRaceModel owner;

        internal NodeRefView(CPlugVehicleCameraRaceModel owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugCamShakeModel> Shake => NodeRef.GetOrCreate(ref owner.shakeRef);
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

        yield return new("Shake", NodeRef.GetOrCreate(ref shakeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // Throws if clone is of another type; the base fields are already copied here.
        var n = (CPlugVehicleCameraRaceModel)clone;
        n.shakeRef = context.Clone(shakeRef);
    }
}
