using GBX.NET.Components;
using GBX.NET.Managers;

namespace GBX.NET.Serialization;

/// <summary>
/// What the reader or writer of one section keeps between calls: the Id lookback table, the nodes
/// by index, the reference table and the class id mode.
/// </summary>
internal sealed class GbxState
{
    public GbxState(GbxRefTable? refTable = null)
    {
        RefTable = refTable;
    }

    public bool IdVersionDone { get; set; }

    public List<string> Ids { get; } = [];

    public Dictionary<int, CMwNod> NodesByIndex { get; } = [];

    public Dictionary<CMwNod, int> IndexByNode { get; } = new(ReferenceEqualityComparer.Instance);

    public int NextIndex { get; set; } = 1;

    public GbxRefTable? RefTable { get; }

    /// <summary>The class id mode the ids are written in.</summary>
    public ClassIdRemapMode Mode { get; set; }

    /// <summary>The modes the ids read so far allow.</summary>
    public ulong ModeCandidates { get; set; } = ulong.MaxValue;

    public bool HasLegacyClassIds { get; set; }

    /// <summary>A fresh state for a new section that keeps the file's reference table and mode.</summary>
    public GbxState NewSection() => new(RefTable) { Mode = Mode, ModeCandidates = ModeCandidates, HasLegacyClassIds = HasLegacyClassIds };

    /// <summary>Maps a stored class or chunk id to its latest form, and narrows the mode candidates.</summary>
    public uint ToLatestId(ClassIdLocation location, uint rawId)
    {
        var rawClass = rawId & ClassIdRemapping.ClassMask;
        var latestClass = ClassManager.GetLatestClassId(location, rawClass);
        var modes = ClassIdRemapping.MatchModes(location, latestClass, rawClass);

        if (modes != 0)
        {
            ModeCandidates &= modes;
        }

        if (rawClass >> 24 == 0x24 && latestClass != rawClass)
        {
            HasLegacyClassIds = true;
        }

        return latestClass | (rawId & 0xFFF);
    }

    public uint ToWireId(ClassIdLocation location, uint id) => ClassIdRemapping.ToWireId(Mode, location, id);

    public int GetFreeIndex()
    {
        while (NodesByIndex.ContainsKey(NextIndex) || RefTable?.HasNodeIndex(NextIndex) == true)
        {
            NextIndex++;
        }

        return NextIndex++;
    }
}
