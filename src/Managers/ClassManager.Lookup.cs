using GBX.NET.Serialization;

namespace GBX.NET.Managers;

public static partial class ClassManager
{
    private static readonly Lazy<Dictionary<uint, Type>> typesById = new(() =>
    {
        var types = new Dictionary<uint, Type>();

        foreach (var (type, id) in ClassIds)
        {
            types.TryAdd(id, type);
        }

        return types;
    });

    private static readonly Lazy<Dictionary<(bool Header, uint WireId), uint>> latestIds = new(() =>
    {
        var latest = new Dictionary<(bool, uint), uint>();

        foreach (var id in typesById.Value.Keys)
        {
            foreach (var mode in Enum.GetValues<ClassIdRemapMode>().Where(mode => mode < ClassIdRemapMode.Id2008))
            {
                foreach (var location in new[] { ClassIdLocation.Header, ClassIdLocation.BodyNode })
                {
                    var wireId = ClassIdRemapping.ToWireId(mode, location, id);

                    if (wireId != id)
                    {
                        latest.TryAdd((location == ClassIdLocation.Header, wireId), id);
                    }
                }
            }
        }

        return latest;
    });

    /// <summary>The latest class id of each node class.</summary>
    public static Dictionary<Type, uint> ClassIds { get; private set; } = [];

    /// <summary>The node class of a latest class id, or null for an unknown id.</summary>
    public static Type? GetType(uint? classId)
    {
        return classId is uint id && typesById.Value.TryGetValue(id, out var type) ? type : null;
    }

    /// <summary>The class id of a node class, or null when it is not registered.</summary>
    public static uint? GetId(Type type) => ClassIds.TryGetValue(type, out var id) ? id : null;

    /// <summary>The name of the class of a latest class id, or null for an unknown id.</summary>
    public static string? GetName(uint classId) => GetType(classId)?.Name;

    /// <summary>
    /// Gives the id as the oldest games stored it (the 0x24… form where there is one); the chunk
    /// index is kept.
    /// </summary>
    public static uint Unwrap(uint id)
    {
        return ClassIdRemapping.ToWireId(ClassIdRemapMode.EarlyTrackMania, ClassIdLocation.Header, id);
    }

    /// <summary>
    /// True when a body chunk id follows the remapping of its class, that is when its class part
    /// is the latest id of a registered class; a chunk declared under an old id keeps it.
    /// </summary>
    public static bool IsChunkIdRemapped(uint chunkId) => typesById.Value.ContainsKey(chunkId & ClassIdRemapping.ClassMask);

    /// <summary>Creates a node of the class of a latest class id, or gives null for an unknown id.</summary>
    internal static CMwNod? New(uint classId)
    {
        return GetType(classId) is { } type ? (CMwNod)Activator.CreateInstance(type, nonPublic: true)! : null;
    }

    /// <summary>The latest form of a class id stored at <paramref name="location"/>.</summary>
    internal static uint GetLatestClassId(ClassIdLocation location, uint rawClassId)
    {
        if (typesById.Value.ContainsKey(rawClassId))
        {
            return rawClassId;
        }

        return latestIds.Value.TryGetValue((location == ClassIdLocation.Header, rawClassId), out var id) ? id : rawClassId;
    }
}
