/*
 * Holds two official-score nodes and offers them three ways: as resolved objects through
 * OfficialScores1 and OfficialScores2, as raw reference slots through the References view, and as
 * interface-typed properties for IGamePlayerProfileChunk_GameScores. Every route reads and writes
 * the same two private fields, so a value set through one is seen through the others.
 * EnumerateReferences and DeepCloneFields both do the base class's work first and then handle
 * these two fields.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_GameScores</c> (0x03146000).
/// </summary>
public partial class CGamePlayerProfileChunk_GameScores : CGamePlayerProfileChunk, IClass,
    IGamePlayerProfileChunk_GameScores
{
    private NodeRef<CGamePlayerOfficialScores>? officialScores1Ref;
    private NodeRef<CGamePlayerOfficialScores>? officialScores2Ref;

    public static uint Id => 0x03146000;

    internal override uint GetId() => Id;

    public CGamePlayerOfficialScores? OfficialScores1
    {
        get => officialScores1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref officialScores1Ref, value);
    }

    public CGamePlayerOfficialScores? OfficialScores2
    {
        get => officialScores2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref officialScores2Ref, value);
    }

    /// <summary>
    /// Returns a new struct on each read. The struct holds only the owner, so it reads the live
    /// fields rather than a snapshot.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlayerProfileChunk_GameScores owner;

        internal NodeRefView(CGamePlayerProfileChunk_GameScores owner) => this.owner = owner;

        public NodeRef<CGamePlayerOfficialScores> OfficialScores1 => NodeRef.GetOrCreate(ref owner.officialScores1Ref);
        public NodeRef<CGamePlayerOfficialScores> OfficialScores2 => NodeRef.GetOrCreate(ref owner.officialScores2Ref);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The names are fixed strings that match the property names. Both entries are yielded even
        // when no node is set.
        yield return new("OfficialScores1", NodeRef.GetOrCreate(ref officialScores1Ref));
        yield return new("OfficialScores2", NodeRef.GetOrCreate(ref officialScores2Ref));
    }

    /// <summary>
    /// The clone is cast to this class, so it must be of this type or the cast throws. Base fields
    /// are cloned before these two.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGamePlayerProfileChunk_GameScores)clone).officialScores1Ref = context.Clone(officialScores1Ref);
        ((CGamePlayerProfileChunk_GameScores)clone).officialScores2Ref = context.Clone(officialScores2Ref);
    }

    IGamePlayerOfficialScores? IGamePlayerProfileChunk_GameScores.OfficialScores1
    {
        get => OfficialScores1;
        // Null clears the slot. Any other object that is not a CGamePlayerOfficialScores throws
        // ArgumentException and is not stored.
        set => OfficialScores1 = value is null ? null : value as CGamePlayerOfficialScores ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IGamePlayerOfficialScores? IGamePlayerProfileChunk_GameScores.OfficialScores2
    {
        get => OfficialScores2;
        set => OfficialScores2 = value is null ? null : value as CGamePlayerOfficialScores ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
