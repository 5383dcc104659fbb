/*
 * Adds three CFuncKeysReal nodes to a camera control: LookAtFactorFromUpSpeedRatio, RollFromSpeed
 * and YawFromSpeed. Each is held in a nullable NodeRef field that its property resolves on read
 * and writes through NodeRef.SetEmbedded. References and EnumerateReferences go through
 * NodeRef.GetOrCreate instead, so they return a reference object even for an unset link.
 * DeepCloneFields copies the three fields after the base class has copied its own.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CGameControlCameraTrackManiaRace2</c> (0x24086000).
/// </summary>
public partial class CGameControlCameraTrackManiaRace2 : CGameControlCamera, IClass
{
    /// <summary>
    /// The three fields are independent, and any of them can be null.
    /// </summary>
    private NodeRef<CFuncKeysReal>? lookAtFactorFromUpSpeedRatioRef;
    private NodeRef<CFuncKeysReal>? rollFromSpeedRef;
    private NodeRef<CFuncKeysReal>? yawFromSpeedRef;

    public static uint Id => 0x24086000;

    internal override uint GetId() => Id;

    public CFuncKeysReal? LookAtFactorFromUpSpeedRatio
    {
        // A null field gives null here; Resolve is reached only when a reference is stored.
        get => lookAtFactorFromUpSpeedRatioRef?.Resolve();
        set => NodeRef.SetEmbedded(ref lookAtFactorFromUpSpeedRatioRef, value);
    }

    public CFuncKeysReal? RollFromSpeed
    {
        get => rollFromSpeedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref rollFromSpeedRef, value);
    }

    public CFuncKeysReal? YawFromSpeed
    {
        get => yawFromSpeedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref yawFromSpeedRef, value);
    }

    /// <summary>
    /// Each read builds a new view that holds only this owner, so it always shows the current
    /// fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameControlCameraTrackManiaRace2 owner;

        internal NodeRefView(CGameControlCameraTrackManiaRace2 owner) => this.owner = owner;

        /// <summary>
        /// By-ref access lets GetOrCreate fill the field, so reading the view can change what the
        /// fields hold.
        /// </summary>
        public NodeRef<CFuncKeysReal> LookAtFactorFromUpSpeedRatio => NodeRef.GetOrCreate(ref owner.lookAtFactorFromUpSpeedRatioRef);
        public NodeRef<CFuncKeysReal> RollFromSpeed => NodeRef.GetOrCreate(ref owner.rollFromSpeedRef);
        public NodeRef<CFuncKeysReal> YawFromSpeed => NodeRef.GetOrCreate(ref owner.yawFromSpeedRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The order here sets the order of the yielded pairs after all base pairs; each key
        // matches the name of its property.
        yield return new("LookAtFactorFromUpSpeedRatio", NodeRef.GetOrCreate(ref lookAtFactorFromUpSpeedRatioRef));
        yield return new("RollFromSpeed", NodeRef.GetOrCreate(ref rollFromSpeedRef));
        yield return new("YawFromSpeed", NodeRef.GetOrCreate(ref yawFromSpeedRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Runs first so the base fields are in place; each line after it casts the clone again and
        // throws if it is not this type.
        base.DeepCloneFields(clone, context);
        ((CGameControlCameraTrackManiaRace2)clone).lookAtFactorFromUpSpeedRatioRef = context.Clone(lookAtFactorFromUpSpeedRatioRef);
        ((CGameControlCameraTrackManiaRace2)clone).rollFromSpeedRef = context.Clone(rollFromSpeedRef);
        ((CGameControlCameraTrackManiaRace2)clone).yawFromSpeedRef = context.Clone(yawFromSpeedRef);
    }
}
