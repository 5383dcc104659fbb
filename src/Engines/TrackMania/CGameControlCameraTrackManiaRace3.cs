/*
 * Adds three CFuncKeysReal nodes to a camera control: FlyingLookDownFactorFromSpeedRatio,
 * LookAtFactorFromUpSpeedRatio and SlerpSpeedModulationFromSpeed. Each is stored in a nullable
 * NodeRef field. The properties resolve that field on read and write it through
 * NodeRef.SetEmbedded, while the References view and EnumerateReferences use NodeRef.GetOrCreate
 * and so never hand back null. DeepCloneFields copies all three after the base class's fields, so
 * any new link must be added to the view, the enumeration and the clone step together.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CGameControlCameraTrackManiaRace3</c> (0x24087000).
/// </summary>
public partial class CGameControlCameraTrackManiaRace3 : CGameControlCamera, IClass
{
    /// <summary>
    /// Each of the three fields can be null independently of the others.
    /// </summary>
    private NodeRef<CFuncKeysReal>? flyingLookDownFactorFromSpeedRatioRef;
    private NodeRef<CFuncKeysReal>? lookAtFactorFromUpSpeedRatioRef;
    private NodeRef<CFuncKeysReal>? slerpSpeedModulationFromSpeedRef;

    public static uint Id => 0x24087000;

    internal override uint GetId() => Id;

    public CFuncKeysReal? FlyingLookDownFactorFromSpeedRatio
    {
        // Null while nothing is stored; Resolve is called only on an existing reference.
        get => flyingLookDownFactorFromSpeedRatioRef?.Resolve();
        // SetEmbedded takes the field by ref and can create the NodeRef when it is still null.
        set => NodeRef.SetEmbedded(ref flyingLookDownFactorFromSpeedRatioRef, value);
    }

    public CFuncKeysReal? LookAtFactorFromUpSpeedRatio
    {
        get => lookAtFactorFromUpSpeedRatioRef?.Resolve();
        set => NodeRef.SetEmbedded(ref lookAtFactorFromUpSpeedRatioRef, value);
    }

    public CFuncKeysReal? SlerpSpeedModulationFromSpeed
    {
        get => slerpSpeedModulationFromSpeedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref slerpSpeedModulationFromSpeedRef, value);
    }

    /// <summary>
    /// A new view over this instance is built on every read; it carries no state besides the owner.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameControlCameraTrackManiaRace3 owner;

        internal NodeRefView(CGameControlCameraTrackManiaRace3 owner) => this.owner = owner;

        /// <summary>
        /// Unlike the property of the same name, this returns a NodeRef even while no curve is set,
        /// since the field goes by ref to GetOrCreate.
        /// </summary>
        public NodeRef<CFuncKeysReal> FlyingLookDownFactorFromSpeedRatio => NodeRef.GetOrCreate(ref owner.flyingLookDownFactorFromSpeedRatioRef);
        public NodeRef<CFuncKeysReal> LookAtFactorFromUpSpeedRatio => NodeRef.GetOrCreate(ref owner.lookAtFactorFromUpSpeedRatioRef);
        public NodeRef<CFuncKeysReal> SlerpSpeedModulationFromSpeed => NodeRef.GetOrCreate(ref owner.slerpSpeedModulationFromSpeedRef);
    }

    /// <summary>
    /// Deferred iterator: base pairs come first, then the three links in the fixed order below,
    /// each yielded even when unset.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("FlyingLookDownFactorFromSpeedRatio", NodeRef.GetOrCreate(ref flyingLookDownFactorFromSpeedRatioRef));
        yield return new("LookAtFactorFromUpSpeedRatio", NodeRef.GetOrCreate(ref lookAtFactorFromUpSpeedRatioRef));
        yield return new("SlerpSpeedModulationFromSpeed", NodeRef.GetOrCreate(ref slerpSpeedModulationFromSpeedRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base copy runs first; each cast after it throws InvalidCastException if the clone is
        // not a CGameControlCameraTrackManiaRace3.
        base.DeepCloneFields(clone, context);
        ((CGameControlCameraTrackManiaRace3)clone).flyingLookDownFactorFromSpeedRatioRef = context.Clone(flyingLookDownFactorFromSpeedRatioRef);
        ((CGameControlCameraTrackManiaRace3)clone).lookAtFactorFromUpSpeedRatioRef = context.Clone(lookAtFactorFromUpSpeedRatioRef);
        ((CGameControlCameraTrackManiaRace3)clone).slerpSpeedModulationFromSpeedRef = context.Clone(slerpSpeedModulationFromSpeedRef);
    }
}
