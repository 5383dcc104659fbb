using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Hms;

public partial class CHmsItem
{
    /// <summary>
    /// (Chunks 06003000-06003007)
    /// </summary>
    public bool CollisionEnabledLegacy { get => collisionEnabledLegacy; set => collisionEnabledLegacy = value; }

    /// <summary>
    /// (Chunks 06003000-06003008)
    /// </summary>
    public bool ContactInterestLegacy { get => contactInterestLegacy; set => contactInterestLegacy = value; }

    /// <summary>
    /// (Chunks 06003000-06003007)
    /// </summary>
    public bool DynamicTypeLegacy { get => dynamicTypeLegacy; set => dynamicTypeLegacy = value; }

    /// <summary>
    /// (Chunk 06003001+)
    /// </summary>
    public CPlugSolid? Solid
    {
        // The reference is resolved on every get; with no reference set, the result is null.
        get => solidRef?.Resolve();
        // The node is kept behind solidRef, which chunk 06003001 reads and writes and which
        // EnumerateReferences lists under "Solid".
        set => NodeRef.SetEmbedded(ref solidRef, value);
    }

    /// <summary>
    /// (Chunk 06003002+)
    /// </summary>
    public NodeRefList<CHmsPortal> Portals { get => portals; set => portals = value; }

    /// <summary>
    /// (Chunk 06003003, ignored in 06003004+)
    /// </summary>
    public bool CastsShadowLegacy { get => castsShadowLegacy; set => castsShadowLegacy = value; }

    /// <summary>
    /// (Chunks 06003004-06003007)
    /// </summary>
    public byte CountShadowTexCastedLegacy { get => countShadowTexCastedLegacy; set => countShadowTexCastedLegacy = value; }

    /// <summary>
    /// (Chunks 06003005-06003007)
    /// </summary>
    public bool IsBackgroundLegacy { get => isBackgroundLegacy; set => isBackgroundLegacy = value; }

    /// <summary>
    /// (Chunks 06003006-06003007)
    /// </summary>
    public bool LightEmitterLegacy { get => lightEmitterLegacy; set => lightEmitterLegacy = value; }

    /// <summary>
    /// (Chunks 06003008-06003009)
    /// </summary>
    public uint FlagsLegacy32 { get => flagsLegacy32; set => flagsLegacy32 = value; }

    /// <summary>
    /// (Chunks 0600300A-0600300D)
    /// </summary>
    public ulong FlagsLegacy64 { get => flagsLegacy64; set => flagsLegacy64 = value; }

    /// <summary>
    /// (Chunks 0600300A-06003011)
    /// </summary>
    public ushort VisibleId { get => visibleId; set => visibleId = value; }

    /// <summary>
    /// (Chunk 0600300E+)
    /// </summary>
    public ulong FlagsItem { get => flagsItem; set => flagsItem = value; }
}
