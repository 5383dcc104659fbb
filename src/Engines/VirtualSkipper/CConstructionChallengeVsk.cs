/*
 * Keeps five links to other nodes: four single references and one list of block references. Each
 * link can be reached three ways: a typed property that resolves the reference, the References
 * view that returns the reference objects, and EnumerateReferences, which names every link. The
 * view and the enumeration pass the single-reference fields by ref to NodeRef.GetOrCreate, so
 * reading them may fill a field that was null; the typed getters never write a field.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.VirtualSkipper;

namespace GBX.NET.Engines.VirtualSkipper;

/// <summary>
/// GameBox class <c>CConstructionChallengeVsk</c> (0x21080000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CConstructionChallengeVsk : CMwNod, IClass,
    IConstructionChallengeVskTMPU,
    IConstructionChallengeVskTMSX,
    IConstructionChallengeVskTMNESWC,
    IConstructionChallengeVskTMU,
    IConstructionChallengeVskVSK5,
    IConstructionChallengeVskTMF,
    IConstructionChallengeVskMP3,
    IConstructionChallengeVskTMT,
    IConstructionChallengeVskMP4,
    IConstructionChallengeVskTM2020
{
    /// <summary>
    /// Null until set; while null, the matching getter returns null instead of resolving.
    /// </summary>
    private NodeRef<CGameCtnCollectorList>? blockStockRef;
    private NodeRef<CGameCtnChallengeParameters>? challengeParametersRef;
    private NodeRefList<CGameCtnBlock>? blocks;
    private NodeRef<CVskCourse>? courseRef;
    private NodeRef<CVskTraffic>? trafficRef;

    public static uint Id => 0x21080000;

    internal override uint GetId() => Id;

    public CGameCtnCollectorList? BlockStock
    {
        get => blockStockRef?.Resolve();
        // The field is passed by ref so SetEmbedded can change the field itself.
        set => NodeRef.SetEmbedded(ref blockStockRef, value);
    }

    public CGameCtnChallengeParameters? ChallengeParameters
    {
        get => challengeParametersRef?.Resolve();
        set => NodeRef.SetEmbedded(ref challengeParametersRef, value);
    }

    /// <summary>
    /// Gets and sets the list object itself, so edits made through it change this node's list.
    /// </summary>
    public NodeRefList<CGameCtnBlock>? Blocks { get => blocks; set => blocks = value; }

    public CVskCourse? Course
    {
        get => courseRef?.Resolve();
        set => NodeRef.SetEmbedded(ref courseRef, value);
    }

    public CVskTraffic? Traffic
    {
        get => trafficRef?.Resolve();
        set => NodeRef.SetEmbedded(ref trafficRef, value);
    }

    /// <summary>
    /// Returns the same list object that Blocks returns.
    /// </summary>
    internal NodeRefList<CGameCtnBlock>? GetBlocksInterfaceReferences() => blocks;

    public NodeRefView References => new(this);

    /// <summary>
    /// Holds only the owner, so each property reads the owner's fields at the moment it is called.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CConstructionChallengeVsk owner;

        internal NodeRefView(CConstructionChallengeVsk owner) => this.owner = owner;

        public NodeRef<CGameCtnCollectorList> BlockStock => NodeRef.GetOrCreate(ref owner.blockStockRef);
        public NodeRef<CGameCtnChallengeParameters> ChallengeParameters => NodeRef.GetOrCreate(ref owner.challengeParametersRef);
        /// <summary>
        /// Unlike the single references, a null block list stays null here instead of being
        /// created.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnBlock>>? Blocks => owner.blocks?.References;
        public NodeRef<CVskCourse> Course => NodeRef.GetOrCreate(ref owner.courseRef);
        public NodeRef<CVskTraffic> Traffic => NodeRef.GetOrCreate(ref owner.trafficRef);
    }

    /// <summary>
    /// Yields the base references first, then these links in declaration order. With two blocks the
    /// names run BlockStock, ChallengeParameters, Blocks[0], Blocks[1], Course, Traffic, and a null
    /// list adds no entries.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("BlockStock", NodeRef.GetOrCreate(ref blockStockRef));
        yield return new("ChallengeParameters", NodeRef.GetOrCreate(ref challengeParametersRef));

        if (blocks is not null)
        {
            for (var i = 0; i < blocks.Count; i++)
            {
                yield return new($"Blocks[{i}]", blocks.Get(i));
            }
        }
        yield return new("Course", NodeRef.GetOrCreate(ref courseRef));
        yield return new("Traffic", NodeRef.GetOrCreate(ref trafficRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast throws unless the clone is of this class or a class derived from it.
        var c = (CConstructionChallengeVsk)clone;
        c.blockStockRef = context.Clone(blockStockRef);
        c.challengeParametersRef = context.Clone(challengeParametersRef);
        c.blocks = context.Clone(blocks);
        c.courseRef = context.Clone(courseRef);
        c.trafficRef = context.Clone(trafficRef);
    }
}
