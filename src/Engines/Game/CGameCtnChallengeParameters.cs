/*
 * Holds one optional ghost node for this node type and wires it into the shared node machinery.
 * The property gets or sets the node itself. The References view and EnumerateReferences hand out
 * the underlying NodeRef object for the same field, and DeepCloneFields carries that field into a
 * clone. EnumerateReferences and DeepCloneFields both run the base class step first, so inherited
 * entries come before this class's own.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnChallengeParameters</c> (0x0305B000).
/// </summary>
public partial class CGameCtnChallengeParameters : CMwNod, IClass,
    IGameCtnChallengeParameters, IGameCtnChallengeParametersTMPU, IGameCtnChallengeParametersTMSX,
    IGameCtnChallengeParametersTMNESWC, IGameCtnChallengeParametersTMU, IGameCtnChallengeParametersVSK5,
    IGameCtnChallengeParametersTMF, IGameCtnChallengeParametersMP3, IGameCtnChallengeParametersTMT,
    IGameCtnChallengeParametersMP4, IGameCtnChallengeParametersTM2020
{
    private NodeRef<CGameCtnGhost>? raceValidateGhostRef;

    public static uint Id => 0x0305B000;

    internal override uint GetId() => Id;

    public CGameCtnGhost? RaceValidateGhost
    {
        // An empty slot yields null here without any Resolve call.
        get => raceValidateGhostRef?.Resolve();
        set => NodeRef.SetEmbedded(ref raceValidateGhostRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnChallengeParameters owner;

        internal NodeRefView(CGameCtnChallengeParameters owner) => this.owner = owner;

        public NodeRef<CGameCtnGhost> RaceValidateGhost => NodeRef.GetOrCreate(ref owner.raceValidateGhostRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The key string matches the property name literally, so renaming the property does not
        // change it.
        yield return new("RaceValidateGhost", NodeRef.GetOrCreate(ref raceValidateGhostRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnChallengeParameters)clone).raceValidateGhostRef = context.Clone(raceValidateGhostRef);
    }
}
