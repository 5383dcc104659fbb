/*
 * Converts class IDs between the latest numbering and the numbering each remap mode stores on
 * disk. ToWireId splits an ID into a class part and its low 12 bits, deals with Latest, Id2008 and
 * Id2006 itself, and for every other mode looks the class part up in GetWireClassId by mode and
 * location before putting the low bits back. MatchModes goes the other way: given a latest class
 * ID, where it was found and the raw ID actually present, it returns a bit set of the modes that
 * store that raw ID there. SelectMode narrows such a bit set to a single mode, preferring the mode
 * tied to a GameVersion and otherwise taking the first set bit in GetFirstMode's fixed order. The
 * class keeps no state; it is constants, switch tables and pure functions, so calls can come in
 * any order.
 */
namespace GBX.NET.Serialization;

using GBX.NET.Managers;

/// <summary>
/// Conversions between the class IDs stored by older game versions and the latest class IDs.
/// </summary>
internal static class ClassIdRemapping
{
    /// <summary>
    /// Keeps the upper 20 bits of a 32-bit ID, the part every lookup in this class is keyed on,
    /// while the low 12 bits (0xFFF) are carried through untouched. For example 0x0301A00F &amp;
    /// ClassMask gives 0x0301A000 and leaves 0x00F over. Every key and every result in MatchModes
    /// and GetWireClassId has its low 12 bits at zero, so OR-ing the low bits back onto a looked-up
    /// class part can never disturb the class part.
    /// </summary>
    internal const uint ClassMask = 0xFFFFF000;

    // ------------------------------------------------------------------------
    // Mode bits
    // ------------------------------------------------------------------------

    private const ulong modeLatest = 1UL << 0;
    /// <summary>
    /// modeLatest at bit 0 through modeTrackManiaUnited at bit 9 give each mode handled by
    /// GetModeMask its own bit, so a set of modes fits in one ulong and sets combine with | and
    /// intersect with &amp;. In GetWireClassId, EarlyMedia rewrites 18 class IDs, from 0x090B2000
    /// up to 0x0C032000 in key order, into other class IDs such as 0x0805A000 or 0x0A010000, and
    /// leaves every other ID as it is, at any location.
    /// </summary>
    private const ulong modeEarlyMedia = 1UL << 1;
    /// <summary>
    /// Has the same 18 rewrites as modeEarlyMedia plus one more, 0x090BF000 to 0x08053000. That
    /// single extra entry is what tells the two apart in MatchModes: a raw 0x08053000 for latest
    /// 0x090BF000 matches modeEarlyMediaWithWeather but not modeEarlyMedia, while a raw 0x090BF000
    /// matches modeEarlyMedia but not this bit.
    /// </summary>
    private const ulong modeEarlyMediaWithWeather = 1UL << 2;
    /// <summary>
    /// Differs from Latest in one place only: latest 0x09026000 is stored as 0x09068000, and only
    /// at ClassIdLocation.Header; at every other location the ID is kept. MatchModes mirrors this
    /// by giving just modeShaderSprite for a header raw 0x09068000, and both shader bits for a
    /// body-range raw 0x09026000.
    /// </summary>
    private const ulong modeShaderSprite = 1UL << 3;
    /// <summary>
    /// Works like modeShaderSprite but with header form 0x09063000 for 0x09026000. Because the two
    /// shader modes use different header IDs, a header read of 0x09026000 yields exactly one of
    /// them, or neither when the raw ID is 0x09026000 itself.
    /// </summary>
    private const ulong modeShaderMaterial = 1UL << 4;
    /// <summary>
    /// Rewrites only 0x2E001000 to 0x0301A000 and 0x2E002000 to 0x0301C000, at any location. In
    /// MatchModes those two raw IDs match modeEarlyManiaPlanet together with modeTrackManiaForever,
    /// which stores the same two forms, so raw data alone cannot separate these two modes there.
    /// </summary>
    private const ulong modeEarlyManiaPlanet = 1UL << 5;
    /// <summary>
    /// Belongs to modesNewIds, yet GetWireClassId still rewrites several IDs for it: the 19
    /// modeEarlyMediaWithWeather entries, the two 0x2E00x entries as modeEarlyManiaPlanet does,
    /// 0x030F3000 to 0x240D4000, and, at Header only, 0x0308C000 to 0x240B5000 and 0x03093000 to
    /// 0x2407E000. Its other 0x03 class IDs stay in newer form. This is why MatchModes leaves this
    /// bit out of the raw-equals-latest answer for 0x030F3000 and adds it to modesOldIds for raw
    /// 0x240D4000.
    /// </summary>
    private const ulong modeTrackManiaForever = 1UL << 6;
    /// <summary>
    /// Rewrites the long list of 0x03-prefixed class IDs to their 0x24-prefixed counterparts, the
    /// same IDs modeTrackManiaForever rewrites with the same results, and 0x2E001000 to 0x2400A000
    /// and 0x2E002000 to 0x2403E000. It has no location cases: 0x0308C000 always becomes 0x2404A000
    /// and 0x03093000 always becomes 0x2403F000, in a header or not.
    /// </summary>
    private const ulong modeEarlyTrackMania = 1UL << 7;
    /// <summary>
    /// Has the same rewrites as modeEarlyTrackMania except for 0x03093000, which depends on
    /// location: Header gives 0x2407E000, BodyChunk through Material gives 0x2403F000, and any
    /// other location keeps 0x03093000. Its 0x0308C000 still becomes 0x2404A000 everywhere, which
    /// is why MatchModes pairs it with modeEarlyTrackMania for a header raw 0x2404A000.
    /// </summary>
    private const ulong modeTrackManiaSunriseExtreme = 1UL << 8;
    /// <summary>
    /// Same as modeTrackManiaSunriseExtreme plus a location case for 0x0308C000: Header gives
    /// 0x240B5000, BodyChunk through Material gives 0x2404A000, other locations keep it. A header
    /// raw 0x240B5000 therefore matches modeTrackManiaForever and modeTrackManiaUnited together.
    /// The BodyChunk-to-Material ranges used in these switches rely on the numeric order of the
    /// ClassIdLocation values.
    /// </summary>
    private const ulong modeTrackManiaUnited = 1UL << 9;

    // modes that store the newer IDs, and modes that store the older ones
    private const ulong modesNewIds = modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet | modeTrackManiaForever;
    /// <summary>
    /// modesNewIds is bits 0 to 6 (0x7F) and modesOldIds is bits 7 to 9 (0x380); together they
    /// cover all ten mode bits without overlap. For most 0x03 class IDs MatchModes returns
    /// modesNewIds when the raw ID equals the latest ID, modesOldIds when it equals the 0x24
    /// counterpart, and 0 otherwise. Single bits replace these groups where some mode's stored form
    /// departs from its group, as for 0x0308C000, 0x03093000, 0x030F3000, 0x09026000, the IDs
    /// EarlyMedia rewrites, and 0x2E001000 and 0x2E002000.
    /// </summary>
    private const ulong modesOldIds = modeEarlyTrackMania | modeTrackManiaSunriseExtreme | modeTrackManiaUnited;

    /// <summary>
    /// Returns the <b>stored</b> (wire) form of a latest class ID for a given mode and location. Used when writing a file in a target game mode.
    /// </summary>
    internal static uint ToWireId(ClassIdRemapMode mode, ClassIdLocation location, uint id)
    {
        // Class part used as the lookup key; for id 0x03043002 this is 0x03043000.
        var cls = id & ClassMask;
        // Low 12 bits, which each branch below that does its own lookup puts back unchanged; for
        // 0x03043002 this is 0x002.
        var index = id & 0xFFF;

        // Latest writes IDs exactly as held, so no location or chunk check is made at all.
        if (mode == ClassIdRemapMode.Latest)
        {
            return id; // nothing to do
        }

        // Id2008 and Id2006 never reach GetWireClassId: they leave meta references alone,
        // special-case one class for Id2008 and hand everything else to ClassManager.Unwrap.
        // SelectMode never returns either mode, and GetModeMask maps both to 0.
        if (mode is ClassIdRemapMode.Id2008 or ClassIdRemapMode.Id2006)
        {
            // This check runs before the Id2008 special case, so at MetaRef even an ID with class
            // part 0x2E001000 stays unchanged.
            if (location == ClassIdLocation.MetaRef)
            {
                // For these two modes a MetaRef ID keeps its latest form, low bits included.
                return id;
            }

            // Only Id2008 rewrites class 0x2E001000 here; under Id2006 the same ID goes on to
            // ClassManager.Unwrap like any other.
            if (mode == ClassIdRemapMode.Id2008 && cls == 0x2E001000)
            {
                // Swaps the class part and keeps the low bits: 0x2E001003 becomes 0x0301A000 |
                // 0x003 = 0x0301A003, the same class rewrite EarlyManiaPlanet does in
                // GetWireClassId.
                return 0x0301A000 | index;
            }

            // Passes the whole id, low bits included, and returns whatever ClassManager.Unwrap
            // gives; unlike the table branches, nothing is OR-ed back on here.
            return ClassManager.Unwrap(id);
        }

        // For the table-driven modes a body chunk ID is looked up only when
        // ClassManager.IsChunkIdRemapped says so for the full id. Header and other locations are
        // always looked up.
        if (location == ClassIdLocation.BodyChunk && !ClassManager.IsChunkIdRemapped(id))
        {
            // Returning the whole id skips the lookup, so under EarlyTrackMania a non-remapped
            // chunk ID 0x03043002 stays 0x03043002 instead of becoming 0x24003002.
            return id; // keep remainder intact
        }

        // Looks up the class part for this mode and location and ORs the low bits back on.
        // Example: EarlyTrackMania, Header, 0x03043002 gives 0x24003000 | 0x002 = 0x24003002. A
        // class the mode does not rename comes back unchanged, so the result then equals id; any
        // mode without its own case in GetWireClassId also gets classId back.
        return GetWireClassId(mode, location, cls) | index;
    }

    /// <summary>
    /// Picks the mode that matches the game version if it is among the candidates, otherwise the first candidate mode.
    /// </summary>
    internal static ClassIdRemapMode SelectMode(ulong candidates, GameVersion game)
    {
        // candidates uses the bit layout MatchModes returns. If modeLatest is present, Latest wins
        // before the game is looked at, even when the game's own mode bit is also set. A
        // MatchModes result of every bit, given for an unlisted class whose raw ID equals the
        // latest one, lands here too.
        if ((candidates & modeLatest) != 0)
        {
            return ClassIdRemapMode.Latest;
        }

        // Maps each listed GameVersion to one mode; any other version prefers Latest. EarlyMedia,
        // EarlyMediaWithWeather, ShaderSprite and ShaderMaterial are never preferred and can only
        // come from GetFirstMode. A preferred Latest always fails the next check, since modeLatest
        // is already known to be absent.
        var preferred = game switch
        {
            GameVersion.TM10 or GameVersion.TMPU => ClassIdRemapMode.EarlyTrackMania,
            GameVersion.TMSX or GameVersion.TMNESWC => ClassIdRemapMode.TrackManiaSunriseExtreme,
            GameVersion.TMU or GameVersion.VSK5 => ClassIdRemapMode.TrackManiaUnited,
            GameVersion.TMF => ClassIdRemapMode.TrackManiaForever,
            GameVersion.MP1 or GameVersion.MP2 => ClassIdRemapMode.EarlyManiaPlanet,
            _ => ClassIdRemapMode.Latest,
        };

        // Example: MatchModes for Header, 0x0308C000 and raw 0x240B5000 gives
        // modeTrackManiaForever | modeTrackManiaUnited = 0x240. With GameVersion.TMU the preferred
        // bit 0x200 is in the set, so TrackManiaUnited is returned; with GameVersion.MP1 the
        // preferred bit 0x20 is not, so GetFirstMode picks TrackManiaForever, the lowest bit
        // present.
        if ((candidates & GetModeMask(preferred)) == 0)
        {
            // The fallback ignores the game, so the outcome depends only on which bits are set,
            // and candidates of 0 give Latest.
            return GetFirstMode(candidates);
        }

        // Reached only when the game's own mode is one of the candidates.
        return preferred;
    }

    /// <summary>
    /// Returns the mode bits in which the stored class ID corresponds to the given latest class ID.
    /// </summary>
    internal static ulong MatchModes(ClassIdLocation location, uint classId, uint rawClassId) => classId switch
    {
        0x03002000 => rawClassId switch { 0x03002000 => modesNewIds, 0x2404E000 => modesOldIds, _ => 0 },
        0x0301B000 => rawClassId switch { 0x0301B000 => modesNewIds, 0x2403C000 => modesOldIds, _ => 0 },
        0x0301D000 => rawClassId switch { 0x0301D000 => modesNewIds, 0x2400E000 => modesOldIds, _ => 0 },
        0x0301E000 => rawClassId switch { 0x0301E000 => modesNewIds, 0x2400F000 => modesOldIds, _ => 0 },
        0x0301F000 => rawClassId switch { 0x0301F000 => modesNewIds, 0x2400D000 => modesOldIds, _ => 0 },
        0x0302D000 => rawClassId switch { 0x0302D000 => modesNewIds, 0x24027000 => modesOldIds, _ => 0 },
        0x03033000 => rawClassId switch { 0x03033000 => modesNewIds, 0x24004000 => modesOldIds, _ => 0 },
        0x03036000 => rawClassId switch { 0x03036000 => modesNewIds, 0x24006000 => modesOldIds, _ => 0 },
        0x03038000 => rawClassId switch { 0x03038000 => modesNewIds, 0x2401F000 => modesOldIds, _ => 0 },
        0x03039000 => rawClassId switch { 0x03039000 => modesNewIds, 0x2401A000 => modesOldIds, _ => 0 },
        0x0303A000 => rawClassId switch { 0x0303A000 => modesNewIds, 0x24050000 => modesOldIds, _ => 0 },
        0x0303B000 => rawClassId switch { 0x0303B000 => modesNewIds, 0x24040000 => modesOldIds, _ => 0 },
        0x0303C000 => rawClassId switch { 0x0303C000 => modesNewIds, 0x240AB000 => modesOldIds, _ => 0 },
        0x03043000 => rawClassId switch { 0x03043000 => modesNewIds, 0x24003000 => modesOldIds, _ => 0 },
        0x03044000 => rawClassId switch { 0x03044000 => modesNewIds, 0x2400B000 => modesOldIds, _ => 0 },
        0x03045000 => rawClassId switch { 0x03045000 => modesNewIds, 0x24054000 => modesOldIds, _ => 0 },
        0x03046000 => rawClassId switch { 0x03046000 => modesNewIds, 0x240BD000 => modesOldIds, _ => 0 },
        0x03047000 => rawClassId switch { 0x03047000 => modesNewIds, 0x24047000 => modesOldIds, _ => 0 },
        0x03048000 => rawClassId switch { 0x03048000 => modesNewIds, 0x2409B000 => modesOldIds, _ => 0 },
        0x0304E000 => rawClassId switch { 0x0304E000 => modesNewIds, 0x24005000 => modesOldIds, _ => 0 },
        0x0304F000 => rawClassId switch { 0x0304F000 => modesNewIds, 0x24020000 => modesOldIds, _ => 0 },
        0x03050000 => rawClassId switch { 0x03050000 => modesNewIds, 0x24021000 => modesOldIds, _ => 0 },
        0x03051000 => rawClassId switch { 0x03051000 => modesNewIds, 0x24022000 => modesOldIds, _ => 0 },
        0x03052000 => rawClassId switch { 0x03052000 => modesNewIds, 0x24023000 => modesOldIds, _ => 0 },
        0x03053000 => rawClassId switch { 0x03053000 => modesNewIds, 0x24024000 => modesOldIds, _ => 0 },
        0x03054000 => rawClassId switch { 0x03054000 => modesNewIds, 0x24025000 => modesOldIds, _ => 0 },
        0x03055000 => rawClassId switch { 0x03055000 => modesNewIds, 0x24029000 => modesOldIds, _ => 0 },
        0x03056000 => rawClassId switch { 0x03056000 => modesNewIds, 0x24064000 => modesOldIds, _ => 0 },
        0x03057000 => rawClassId switch { 0x03057000 => modesNewIds, 0x24007000 => modesOldIds, _ => 0 },
        0x03058000 => rawClassId switch { 0x03058000 => modesNewIds, 0x24008000 => modesOldIds, _ => 0 },
        0x03059000 => rawClassId switch { 0x03059000 => modesNewIds, 0x2403A000 => modesOldIds, _ => 0 },
        0x0305A000 => rawClassId switch { 0x0305A000 => modesNewIds, 0x24011000 => modesOldIds, _ => 0 },
        0x0305B000 => rawClassId switch { 0x0305B000 => modesNewIds, 0x2400C000 => modesOldIds, _ => 0 },
        0x0305C000 => rawClassId switch { 0x0305C000 => modesNewIds, 0x2401C000 => modesOldIds, _ => 0 },
        0x0305D000 => rawClassId switch { 0x0305D000 => modesNewIds, 0x2401D000 => modesOldIds, _ => 0 },
        0x0305E000 => rawClassId switch { 0x0305E000 => modesNewIds, 0x2401E000 => modesOldIds, _ => 0 },
        0x03073000 => rawClassId switch { 0x03073000 => modesNewIds, 0x2404F000 => modesOldIds, _ => 0 },
        0x03077000 => rawClassId switch { 0x03077000 => modesNewIds, 0x2406A000 => modesOldIds, _ => 0 },
        0x03078000 => rawClassId switch { 0x03078000 => modesNewIds, 0x24061000 => modesOldIds, _ => 0 },
        0x03079000 => rawClassId switch { 0x03079000 => modesNewIds, 0x24076000 => modesOldIds, _ => 0 },
        0x0307A000 => rawClassId switch { 0x0307A000 => modesNewIds, 0x24077000 => modesOldIds, _ => 0 },
        0x0307C000 => rawClassId switch { 0x0307C000 => modesNewIds, 0x24069000 => modesOldIds, _ => 0 },
        0x0307D000 => rawClassId switch { 0x0307D000 => modesNewIds, 0x24091000 => modesOldIds, _ => 0 },
        0x0307E000 => rawClassId switch { 0x0307E000 => modesNewIds, 0x2402D000 => modesOldIds, _ => 0 },
        0x0307F000 => rawClassId switch { 0x0307F000 => modesNewIds, 0x24065000 => modesOldIds, _ => 0 },
        0x03080000 => rawClassId switch { 0x03080000 => modesNewIds, 0x2405A000 => modesOldIds, _ => 0 },
        0x03081000 => rawClassId switch { 0x03081000 => modesNewIds, 0x2405F000 => modesOldIds, _ => 0 },
        0x03082000 => rawClassId switch { 0x03082000 => modesNewIds, 0x2406B000 => modesOldIds, _ => 0 },
        0x03083000 => rawClassId switch { 0x03083000 => modesNewIds, 0x240CF000 => modesOldIds, _ => 0 },
        0x03084000 => rawClassId switch { 0x03084000 => modesNewIds, 0x2406D000 => modesOldIds, _ => 0 },
        0x03085000 => rawClassId switch { 0x03085000 => modesNewIds, 0x24066000 => modesOldIds, _ => 0 },
        0x03086000 => rawClassId switch { 0x03086000 => modesNewIds, 0x2405E000 => modesOldIds, _ => 0 },
        0x03087000 => rawClassId switch { 0x03087000 => modesNewIds, 0x24063000 => modesOldIds, _ => 0 },
        0x03088000 => rawClassId switch { 0x03088000 => modesNewIds, 0x240C7000 => modesOldIds, _ => 0 },
        0x03089000 => rawClassId switch { 0x03089000 => modesNewIds, 0x240C0000 => modesOldIds, _ => 0 },
        0x0308A000 => rawClassId switch { 0x0308A000 => modesNewIds, 0x2404D000 => modesOldIds, _ => 0 },
        0x0308C000 => location switch
        {
            ClassIdLocation.Header => rawClassId switch
            {
                0x0308C000 => modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet,
                0x2404A000 => modeEarlyTrackMania | modeTrackManiaSunriseExtreme,
                0x240B5000 => modeTrackManiaForever | modeTrackManiaUnited,
                _ => 0,
            },
            >= ClassIdLocation.BodyChunk and <= ClassIdLocation.Material => rawClassId switch
            {
                0x0308C000 => modesNewIds,
                0x2404A000 => modesOldIds,
                _ => 0,
            },
            _ => (ulong)(classId == rawClassId ? -1 : 0),
        },
        0x0308D000 => rawClassId switch { 0x0308D000 => modesNewIds, 0x24034000 => modesOldIds, _ => 0 },
        0x0308E000 => rawClassId switch { 0x0308E000 => modesNewIds, 0x240A0000 => modesOldIds, _ => 0 },
        0x0308F000 => rawClassId switch { 0x0308F000 => modesNewIds, 0x24039000 => modesOldIds, _ => 0 },
        0x03090000 => rawClassId switch { 0x03090000 => modesNewIds, 0x24038000 => modesOldIds, _ => 0 },
        0x03091000 => rawClassId switch { 0x03091000 => modesNewIds, 0x240CC000 => modesOldIds, _ => 0 },
        0x03092000 => rawClassId switch { 0x03092000 => modesNewIds, 0x2401B000 => modesOldIds, _ => 0 },
        0x03093000 => location switch
        {
            ClassIdLocation.Header => rawClassId switch
            {
                0x03093000 => modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet,
                0x2403F000 => modeEarlyTrackMania,
                0x2407E000 => modeTrackManiaForever | modeTrackManiaSunriseExtreme | modeTrackManiaUnited,
                _ => 0,
            },
            >= ClassIdLocation.BodyChunk and <= ClassIdLocation.Material => rawClassId switch
            {
                0x03093000 => modesNewIds,
                0x2403F000 => modesOldIds,
                _ => 0,
            },
            _ => (ulong)(classId == rawClassId ? -1 : 0),
        },
        0x03094000 => rawClassId switch { 0x03094000 => modesNewIds, 0x24072000 => modesOldIds, _ => 0 },
        0x03095000 => rawClassId switch { 0x03095000 => modesNewIds, 0x24095000 => modesOldIds, _ => 0 },
        0x03096000 => rawClassId switch { 0x03096000 => modesNewIds, 0x240AD000 => modesOldIds, _ => 0 },
        0x03097000 => rawClassId switch { 0x03097000 => modesNewIds, 0x240AE000 => modesOldIds, _ => 0 },
        0x03098000 => rawClassId switch { 0x03098000 => modesNewIds, 0x240B8000 => modesOldIds, _ => 0 },
        0x03099000 => rawClassId switch { 0x03099000 => modesNewIds, 0x240C9000 => modesOldIds, _ => 0 },
        0x0309A000 => rawClassId switch { 0x0309A000 => modesNewIds, 0x24099000 => modesOldIds, _ => 0 },
        0x0309B000 => rawClassId switch { 0x0309B000 => modesNewIds, 0x240A2000 => modesOldIds, _ => 0 },
        0x0309C000 => rawClassId switch { 0x0309C000 => modesNewIds, 0x240A3000 => modesOldIds, _ => 0 },
        0x0309F000 => rawClassId switch { 0x0309F000 => modesNewIds, 0x2408B000 => modesOldIds, _ => 0 },
        0x030A0000 => rawClassId switch { 0x030A0000 => modesNewIds, 0x24070000 => modesOldIds, _ => 0 },
        0x030A1000 => rawClassId switch { 0x030A1000 => modesNewIds, 0x2407A000 => modesOldIds, _ => 0 },
        0x030A2000 => rawClassId switch { 0x030A2000 => modesNewIds, 0x24067000 => modesOldIds, _ => 0 },
        0x030A3000 => rawClassId switch { 0x030A3000 => modesNewIds, 0x24084000 => modesOldIds, _ => 0 },
        0x030A4000 => rawClassId switch { 0x030A4000 => modesNewIds, 0x24088000 => modesOldIds, _ => 0 },
        0x030A5000 => rawClassId switch { 0x030A5000 => modesNewIds, 0x24081000 => modesOldIds, _ => 0 },
        0x030A6000 => rawClassId switch { 0x030A6000 => modesNewIds, 0x24089000 => modesOldIds, _ => 0 },
        0x030A7000 => rawClassId switch { 0x030A7000 => modesNewIds, 0x2406F000 => modesOldIds, _ => 0 },
        0x030A8000 => rawClassId switch { 0x030A8000 => modesNewIds, 0x24068000 => modesOldIds, _ => 0 },
        0x030A9000 => rawClassId switch { 0x030A9000 => modesNewIds, 0x24075000 => modesOldIds, _ => 0 },
        0x030AA000 => rawClassId switch { 0x030AA000 => modesNewIds, 0x24082000 => modesOldIds, _ => 0 },
        0x030AB000 => rawClassId switch { 0x030AB000 => modesNewIds, 0x24083000 => modesOldIds, _ => 0 },
        0x030AC000 => rawClassId switch { 0x030AC000 => modesNewIds, 0x24094000 => modesOldIds, _ => 0 },
        0x030AD000 => rawClassId switch { 0x030AD000 => modesNewIds, 0x2408A000 => modesOldIds, _ => 0 },
        0x030AE000 => rawClassId switch { 0x030AE000 => modesNewIds, 0x24052000 => modesOldIds, _ => 0 },
        0x030AF000 => rawClassId switch { 0x030AF000 => modesNewIds, 0x24048000 => modesOldIds, _ => 0 },
        0x030B1000 => rawClassId switch { 0x030B1000 => modesNewIds, 0x2405D000 => modesOldIds, _ => 0 },
        0x030B2000 => rawClassId switch { 0x030B2000 => modesNewIds, 0x2406C000 => modesOldIds, _ => 0 },
        0x030B3000 => rawClassId switch { 0x030B3000 => modesNewIds, 0x2407B000 => modesOldIds, _ => 0 },
        0x030B4000 => rawClassId switch { 0x030B4000 => modesNewIds, 0x2407C000 => modesOldIds, _ => 0 },
        0x030B5000 => rawClassId switch { 0x030B5000 => modesNewIds, 0x2407D000 => modesOldIds, _ => 0 },
        0x030B6000 => rawClassId switch { 0x030B6000 => modesNewIds, 0x240B9000 => modesOldIds, _ => 0 },
        0x030B7000 => rawClassId switch { 0x030B7000 => modesNewIds, 0x240BA000 => modesOldIds, _ => 0 },
        0x030B8000 => rawClassId switch { 0x030B8000 => modesNewIds, 0x24059000 => modesOldIds, _ => 0 },
        0x030B9000 => rawClassId switch { 0x030B9000 => modesNewIds, 0x240A4000 => modesOldIds, _ => 0 },
        0x030BA000 => rawClassId switch { 0x030BA000 => modesNewIds, 0x240A5000 => modesOldIds, _ => 0 },
        0x030BB000 => rawClassId switch { 0x030BB000 => modesNewIds, 0x2402A000 => modesOldIds, _ => 0 },
        0x030BC000 => rawClassId switch { 0x030BC000 => modesNewIds, 0x2409A000 => modesOldIds, _ => 0 },
        0x030BD000 => rawClassId switch { 0x030BD000 => modesNewIds, 0x240A8000 => modesOldIds, _ => 0 },
        0x030BE000 => rawClassId switch { 0x030BE000 => modesNewIds, 0x240A1000 => modesOldIds, _ => 0 },
        0x030BF000 => rawClassId switch { 0x030BF000 => modesNewIds, 0x240A6000 => modesOldIds, _ => 0 },
        0x030C0000 => rawClassId switch { 0x030C0000 => modesNewIds, 0x240B6000 => modesOldIds, _ => 0 },
        0x030C1000 => rawClassId switch { 0x030C1000 => modesNewIds, 0x240AC000 => modesOldIds, _ => 0 },
        0x030C2000 => rawClassId switch { 0x030C2000 => modesNewIds, 0x240CB000 => modesOldIds, _ => 0 },
        0x030C7000 => rawClassId switch { 0x030C7000 => modesNewIds, 0x240CE000 => modesOldIds, _ => 0 },
        0x030C8000 => rawClassId switch { 0x030C8000 => modesNewIds, 0x240C3000 => modesOldIds, _ => 0 },
        0x030C9000 => rawClassId switch { 0x030C9000 => modesNewIds, 0x24053000 => modesOldIds, _ => 0 },
        0x030CA000 => rawClassId switch { 0x030CA000 => modesNewIds, 0x240CA000 => modesOldIds, _ => 0 },
        0x030CB000 => rawClassId switch { 0x030CB000 => modesNewIds, 0x24028000 => modesOldIds, _ => 0 },
        0x030CC000 => rawClassId switch { 0x030CC000 => modesNewIds, 0x2403B000 => modesOldIds, _ => 0 },
        0x030CE000 => rawClassId switch { 0x030CE000 => modesNewIds, 0x24019000 => modesOldIds, _ => 0 },
        0x030D1000 => rawClassId switch { 0x030D1000 => modesNewIds, 0x24012000 => modesOldIds, _ => 0 },
        0x030D2000 => rawClassId switch { 0x030D2000 => modesNewIds, 0x2402B000 => modesOldIds, _ => 0 },
        0x030D3000 => rawClassId switch { 0x030D3000 => modesNewIds, 0x24033000 => modesOldIds, _ => 0 },
        0x030D5000 => rawClassId switch { 0x030D5000 => modesNewIds, 0x240C5000 => modesOldIds, _ => 0 },
        0x030D6000 => rawClassId switch { 0x030D6000 => modesNewIds, 0x240C2000 => modesOldIds, _ => 0 },
        0x030D7000 => rawClassId switch { 0x030D7000 => modesNewIds, 0x240B2000 => modesOldIds, _ => 0 },
        0x030D8000 => rawClassId switch { 0x030D8000 => modesNewIds, 0x240BC000 => modesOldIds, _ => 0 },
        0x030D9000 => rawClassId switch { 0x030D9000 => modesNewIds, 0x240C8000 => modesOldIds, _ => 0 },
        0x030DA000 => rawClassId switch { 0x030DA000 => modesNewIds, 0x240CD000 => modesOldIds, _ => 0 },
        0x030DB000 => rawClassId switch { 0x030DB000 => modesNewIds, 0x240A9000 => modesOldIds, _ => 0 },
        0x030DD000 => rawClassId switch { 0x030DD000 => modesNewIds, 0x240C1000 => modesOldIds, _ => 0 },
        0x030DE000 => rawClassId switch { 0x030DE000 => modesNewIds, 0x24097000 => modesOldIds, _ => 0 },
        0x030DF000 => rawClassId switch { 0x030DF000 => modesNewIds, 0x24098000 => modesOldIds, _ => 0 },
        0x030E0000 => rawClassId switch { 0x030E0000 => modesNewIds, 0x24049000 => modesOldIds, _ => 0 },
        0x030F3000 => rawClassId switch
        {
            0x030F3000 => modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet,
            0x240D4000 => modeTrackManiaForever | modesOldIds,
            _ => 0,
        },
        0x09026000 => location switch
        {
            ClassIdLocation.Header => rawClassId switch
            {
                0x09026000 => modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeEarlyManiaPlanet | modeTrackManiaForever | modesOldIds,
                0x09063000 => modeShaderMaterial,
                0x09068000 => modeShaderSprite,
                _ => 0,
            },
            >= ClassIdLocation.BodyChunk and <= ClassIdLocation.Material => rawClassId == 0x09026000 ? modesNewIds | modesOldIds : 0,
            _ => (ulong)(classId == rawClassId ? -1 : 0),
        },
        0x090B2000 => rawClassId switch { 0x0805A000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x090B2000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x090B3000 => rawClassId switch { 0x0805B000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x090B3000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x090BF000 => rawClassId switch { 0x08053000 => modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x090BF000 => modeLatest | modeEarlyMedia | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x090E6000 => rawClassId switch { 0x090E6000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A010000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090E8000 => rawClassId switch { 0x090E8000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A039000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090E9000 => rawClassId switch { 0x090E9000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A015000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090EB000 => rawClassId switch { 0x090EB000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A02E000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090EC000 => rawClassId switch { 0x090EC000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A030000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090ED000 => rawClassId switch { 0x090ED000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A029000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090F1000 => rawClassId switch { 0x090F1000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, 0x0A031000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, _ => 0 },
        0x090F4000 => rawClassId switch { 0x03031000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x090F4000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x0917E000 => rawClassId switch { 0x05034000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x0917E000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x09180000 => rawClassId switch { 0x0503A000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x09180000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x09181000 => rawClassId switch { 0x05045000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x09181000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x09182000 => rawClassId switch { 0x05046000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x09182000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x09183000 => rawClassId switch { 0x05047000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x09183000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x0C030000 => rawClassId switch { 0x0A03D000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x0C030000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x0C031000 => rawClassId switch { 0x0A078000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x0C031000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x0C032000 => rawClassId switch { 0x0A07F000 => modeEarlyMedia | modeEarlyMediaWithWeather | modeTrackManiaForever | modesOldIds, 0x0C032000 => modeLatest | modeShaderSprite | modeShaderMaterial | modeEarlyManiaPlanet, _ => 0 },
        0x2E001000 => rawClassId switch
        {
            0x0301A000 => modeEarlyManiaPlanet | modeTrackManiaForever,
            0x2400A000 => modesOldIds,
            0x2E001000 => modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeShaderSprite | modeShaderMaterial,
            _ => 0,
        },
        0x2E002000 => rawClassId switch
        {
            0x0301C000 => modeEarlyManiaPlanet | modeTrackManiaForever,
            0x2403E000 => modesOldIds,
            0x2E002000 => modeLatest | modeEarlyMedia | modeEarlyMediaWithWeather | modeShaderSprite | modeShaderMaterial,
            _ => 0,
        },
        _ => (ulong)(classId == rawClassId ? -1 : 0),
    };

    /// <summary>
    /// Gives the single bit of a mode, in step with the bit constants; any mode without a case
    /// here, such as Id2008 or Id2006, gives 0, which no candidate set can intersect. A new mode
    /// stays consistent only with a bit constant, a case here, a check in GetFirstMode, and entries
    /// in MatchModes and GetWireClassId.
    /// </summary>
    private static ulong GetModeMask(ClassIdRemapMode mode) => mode switch
    {
        ClassIdRemapMode.Latest => modeLatest,
        ClassIdRemapMode.EarlyMedia => modeEarlyMedia,
        ClassIdRemapMode.EarlyMediaWithWeather => modeEarlyMediaWithWeather,
        ClassIdRemapMode.ShaderSprite => modeShaderSprite,
        ClassIdRemapMode.ShaderMaterial => modeShaderMaterial,
        ClassIdRemapMode.EarlyManiaPlanet => modeEarlyManiaPlanet,
        ClassIdRemapMode.TrackManiaForever => modeTrackManiaForever,
        ClassIdRemapMode.EarlyTrackMania => modeEarlyTrackMania,
        ClassIdRemapMode.TrackManiaSunriseExtreme => modeTrackManiaSunriseExtreme,
        ClassIdRemapMode.TrackManiaUnited => modeTrackManiaUnited,
        _ => 0,
    };

    /// <summary>
    /// Returns the mode of the lowest set bit from bit 1 to bit 9, in the order of the bit
    /// constants. Bit 0 is not tested because SelectMode has already returned Latest whenever it is
    /// set. Example: 0x380 (modesOldIds) gives EarlyTrackMania; 0x240 gives TrackManiaForever; 0x14
    /// gives EarlyMediaWithWeather.
    /// </summary>
    private static ClassIdRemapMode GetFirstMode(ulong candidates)
    {
        // The first hit wins, so reordering these checks changes which mode a set with several
        // bits resolves to.
        if ((candidates & modeEarlyMedia) != 0)
        {
            return ClassIdRemapMode.EarlyMedia;
        }

        // Reached only without bit 1, so a set holding both EarlyMedia bits resolves to
        // EarlyMedia.
        if ((candidates & modeEarlyMediaWithWeather) != 0)
        {
            return ClassIdRemapMode.EarlyMediaWithWeather;
        }

        // modeShaderSprite is tested before modeShaderMaterial, so a set holding both picks
        // ShaderSprite.
        if ((candidates & modeShaderSprite) != 0)
        {
            return ClassIdRemapMode.ShaderSprite;
        }

        if ((candidates & modeShaderMaterial) != 0)
        {
            return ClassIdRemapMode.ShaderMaterial;
        }

        // modeEarlyManiaPlanet is tested before modeTrackManiaForever: a raw 0x0301A000 for latest
        // 0x2E001000 matches both and resolves here to EarlyManiaPlanet unless SelectMode already
        // preferred TrackManiaForever for GameVersion.TMF.
        if ((candidates & modeEarlyManiaPlanet) != 0)
        {
            return ClassIdRemapMode.EarlyManiaPlanet;
        }

        // modeTrackManiaForever is the last modesNewIds bit tested, so any bit from modesNewIds
        // outranks every modesOldIds bit; 0x40 | 0x200 gives TrackManiaForever.
        if ((candidates & modeTrackManiaForever) != 0)
        {
            return ClassIdRemapMode.TrackManiaForever;
        }

        // Only modesOldIds bits remain from here on; with the whole modesOldIds group as
        // candidates this check already succeeds.
        if ((candidates & modeEarlyTrackMania) != 0)
        {
            return ClassIdRemapMode.EarlyTrackMania;
        }

        // Reached only when the set holds no bit below 8, such as 0x300, which gives
        // TrackManiaSunriseExtreme.
        if ((candidates & modeTrackManiaSunriseExtreme) != 0)
        {
            return ClassIdRemapMode.TrackManiaSunriseExtreme;
        }

        // Last mode bit; a set of just 0x200 ends here.
        if ((candidates & modeTrackManiaUnited) != 0)
        {
            return ClassIdRemapMode.TrackManiaUnited;
        }

        // Reached when no bit from 1 to 9 is set, including candidates of 0, which MatchModes
        // returns when the raw ID fits no mode; the result is then Latest.
        return ClassIdRemapMode.Latest;
    }

    /// <summary>
    /// Returns the class ID that the given mode stores for a latest class ID at the given location.
    /// </summary>
    private static uint GetWireClassId(ClassIdRemapMode mode, ClassIdLocation location, uint classId) => mode switch
    {
        ClassIdRemapMode.EarlyMedia => classId switch
        {
            0x090B2000 => 0x0805A000,
            0x090B3000 => 0x0805B000,
            0x090E6000 => 0x0A010000,
            0x090E8000 => 0x0A039000,
            0x090E9000 => 0x0A015000,
            0x090EB000 => 0x0A02E000,
            0x090EC000 => 0x0A030000,
            0x090ED000 => 0x0A029000,
            0x090F1000 => 0x0A031000,
            0x090F4000 => 0x03031000,
            0x0917E000 => 0x05034000,
            0x09180000 => 0x0503A000,
            0x09181000 => 0x05045000,
            0x09182000 => 0x05046000,
            0x09183000 => 0x05047000,
            0x0C030000 => 0x0A03D000,
            0x0C031000 => 0x0A078000,
            0x0C032000 => 0x0A07F000,
            _ => classId,
        },

        ClassIdRemapMode.EarlyMediaWithWeather => classId switch
        {
            0x090B2000 => 0x0805A000,
            0x090B3000 => 0x0805B000,
            0x090BF000 => 0x08053000,
            0x090E6000 => 0x0A010000,
            0x090E8000 => 0x0A039000,
            0x090E9000 => 0x0A015000,
            0x090EB000 => 0x0A02E000,
            0x090EC000 => 0x0A030000,
            0x090ED000 => 0x0A029000,
            0x090F1000 => 0x0A031000,
            0x090F4000 => 0x03031000,
            0x0917E000 => 0x05034000,
            0x09180000 => 0x0503A000,
            0x09181000 => 0x05045000,
            0x09182000 => 0x05046000,
            0x09183000 => 0x05047000,
            0x0C030000 => 0x0A03D000,
            0x0C031000 => 0x0A078000,
            0x0C032000 => 0x0A07F000,
            _ => classId,
        },

        ClassIdRemapMode.ShaderSprite => classId switch
        {
            0x09026000 when location == ClassIdLocation.Header => 0x09068000,
            _ => classId,
        },

        ClassIdRemapMode.ShaderMaterial => classId switch
        {
            0x09026000 when location == ClassIdLocation.Header => 0x09063000,
            _ => classId,
        },

        ClassIdRemapMode.EarlyManiaPlanet => classId switch
        {
            0x2E001000 => 0x0301A000,
            0x2E002000 => 0x0301C000,
            _ => classId,
        },

        ClassIdRemapMode.TrackManiaForever => classId switch
        {
            0x0308C000 when location == ClassIdLocation.Header => 0x240B5000,
            0x03093000 when location == ClassIdLocation.Header => 0x2407E000,
            0x030F3000 => 0x240D4000,
            0x090B2000 => 0x0805A000,
            0x090B3000 => 0x0805B000,
            0x090BF000 => 0x08053000,
            0x090E6000 => 0x0A010000,
            0x090E8000 => 0x0A039000,
            0x090E9000 => 0x0A015000,
            0x090EB000 => 0x0A02E000,
            0x090EC000 => 0x0A030000,
            0x090ED000 => 0x0A029000,
            0x090F1000 => 0x0A031000,
            0x090F4000 => 0x03031000,
            0x0917E000 => 0x05034000,
            0x09180000 => 0x0503A000,
            0x09181000 => 0x05045000,
            0x09182000 => 0x05046000,
            0x09183000 => 0x05047000,
            0x0C030000 => 0x0A03D000,
            0x0C031000 => 0x0A078000,
            0x0C032000 => 0x0A07F000,
            0x2E001000 => 0x0301A000,
            0x2E002000 => 0x0301C000,
            _ => classId,
        },

        ClassIdRemapMode.EarlyTrackMania => classId switch
        {
            0x03002000 => 0x2404E000,
            0x0301B000 => 0x2403C000,
            0x0301D000 => 0x2400E000,
            0x0301E000 => 0x2400F000,
            0x0301F000 => 0x2400D000,
            0x0302D000 => 0x24027000,
            0x03033000 => 0x24004000,
            0x03036000 => 0x24006000,
            0x03038000 => 0x2401F000,
            0x03039000 => 0x2401A000,
            0x0303A000 => 0x24050000,
            0x0303B000 => 0x24040000,
            0x0303C000 => 0x240AB000,
            0x03043000 => 0x24003000,
            0x03044000 => 0x2400B000,
            0x03045000 => 0x24054000,
            0x03046000 => 0x240BD000,
            0x03047000 => 0x24047000,
            0x03048000 => 0x2409B000,
            0x0304E000 => 0x24005000,
            0x0304F000 => 0x24020000,
            0x03050000 => 0x24021000,
            0x03051000 => 0x24022000,
            0x03052000 => 0x24023000,
            0x03053000 => 0x24024000,
            0x03054000 => 0x24025000,
            0x03055000 => 0x24029000,
            0x03056000 => 0x24064000,
            0x03057000 => 0x24007000,
            0x03058000 => 0x24008000,
            0x03059000 => 0x2403A000,
            0x0305A000 => 0x24011000,
            0x0305B000 => 0x2400C000,
            0x0305C000 => 0x2401C000,
            0x0305D000 => 0x2401D000,
            0x0305E000 => 0x2401E000,
            0x03073000 => 0x2404F000,
            0x03077000 => 0x2406A000,
            0x03078000 => 0x24061000,
            0x03079000 => 0x24076000,
            0x0307A000 => 0x24077000,
            0x0307C000 => 0x24069000,
            0x0307D000 => 0x24091000,
            0x0307E000 => 0x2402D000,
            0x0307F000 => 0x24065000,
            0x03080000 => 0x2405A000,
            0x03081000 => 0x2405F000,
            0x03082000 => 0x2406B000,
            0x03083000 => 0x240CF000,
            0x03084000 => 0x2406D000,
            0x03085000 => 0x24066000,
            0x03086000 => 0x2405E000,
            0x03087000 => 0x24063000,
            0x03088000 => 0x240C7000,
            0x03089000 => 0x240C0000,
            0x0308A000 => 0x2404D000,
            0x0308C000 => 0x2404A000,
            0x0308D000 => 0x24034000,
            0x0308E000 => 0x240A0000,
            0x0308F000 => 0x24039000,
            0x03090000 => 0x24038000,
            0x03091000 => 0x240CC000,
            0x03092000 => 0x2401B000,
            0x03093000 => 0x2403F000,
            0x03094000 => 0x24072000,
            0x03095000 => 0x24095000,
            0x03096000 => 0x240AD000,
            0x03097000 => 0x240AE000,
            0x03098000 => 0x240B8000,
            0x03099000 => 0x240C9000,
            0x0309A000 => 0x24099000,
            0x0309B000 => 0x240A2000,
            0x0309C000 => 0x240A3000,
            0x0309F000 => 0x2408B000,
            0x030A0000 => 0x24070000,
            0x030A1000 => 0x2407A000,
            0x030A2000 => 0x24067000,
            0x030A3000 => 0x24084000,
            0x030A4000 => 0x24088000,
            0x030A5000 => 0x24081000,
            0x030A6000 => 0x24089000,
            0x030A7000 => 0x2406F000,
            0x030A8000 => 0x24068000,
            0x030A9000 => 0x24075000,
            0x030AA000 => 0x24082000,
            0x030AB000 => 0x24083000,
            0x030AC000 => 0x24094000,
            0x030AD000 => 0x2408A000,
            0x030AE000 => 0x24052000,
            0x030AF000 => 0x24048000,
            0x030B1000 => 0x2405D000,
            0x030B2000 => 0x2406C000,
            0x030B3000 => 0x2407B000,
            0x030B4000 => 0x2407C000,
            0x030B5000 => 0x2407D000,
            0x030B6000 => 0x240B9000,
            0x030B7000 => 0x240BA000,
            0x030B8000 => 0x24059000,
            0x030B9000 => 0x240A4000,
            0x030BA000 => 0x240A5000,
            0x030BB000 => 0x2402A000,
            0x030BC000 => 0x2409A000,
            0x030BD000 => 0x240A8000,
            0x030BE000 => 0x240A1000,
            0x030BF000 => 0x240A6000,
            0x030C0000 => 0x240B6000,
            0x030C1000 => 0x240AC000,
            0x030C2000 => 0x240CB000,
            0x030C7000 => 0x240CE000,
            0x030C8000 => 0x240C3000,
            0x030C9000 => 0x24053000,
            0x030CA000 => 0x240CA000,
            0x030CB000 => 0x24028000,
            0x030CC000 => 0x2403B000,
            0x030CE000 => 0x24019000,
            0x030D1000 => 0x24012000,
            0x030D2000 => 0x2402B000,
            0x030D3000 => 0x24033000,
            0x030D5000 => 0x240C5000,
            0x030D6000 => 0x240C2000,
            0x030D7000 => 0x240B2000,
            0x030D8000 => 0x240BC000,
            0x030D9000 => 0x240C8000,
            0x030DA000 => 0x240CD000,
            0x030DB000 => 0x240A9000,
            0x030DD000 => 0x240C1000,
            0x030DE000 => 0x24097000,
            0x030DF000 => 0x24098000,
            0x030E0000 => 0x24049000,
            0x030F3000 => 0x240D4000,
            0x090B2000 => 0x0805A000,
            0x090B3000 => 0x0805B000,
            0x090BF000 => 0x08053000,
            0x090E6000 => 0x0A010000,
            0x090E8000 => 0x0A039000,
            0x090E9000 => 0x0A015000,
            0x090EB000 => 0x0A02E000,
            0x090EC000 => 0x0A030000,
            0x090ED000 => 0x0A029000,
            0x090F1000 => 0x0A031000,
            0x090F4000 => 0x03031000,
            0x0917E000 => 0x05034000,
            0x09180000 => 0x0503A000,
            0x09181000 => 0x05045000,
            0x09182000 => 0x05046000,
            0x09183000 => 0x05047000,
            0x0C030000 => 0x0A03D000,
            0x0C031000 => 0x0A078000,
            0x0C032000 => 0x0A07F000,
            0x2E001000 => 0x2400A000,
            0x2E002000 => 0x2403E000,
            _ => classId,
        },

        ClassIdRemapMode.TrackManiaSunriseExtreme => classId switch
        {
            0x03002000 => 0x2404E000,
            0x0301B000 => 0x2403C000,
            0x0301D000 => 0x2400E000,
            0x0301E000 => 0x2400F000,
            0x0301F000 => 0x2400D000,
            0x0302D000 => 0x24027000,
            0x03033000 => 0x24004000,
            0x03036000 => 0x24006000,
            0x03038000 => 0x2401F000,
            0x03039000 => 0x2401A000,
            0x0303A000 => 0x24050000,
            0x0303B000 => 0x24040000,
            0x0303C000 => 0x240AB000,
            0x03043000 => 0x24003000,
            0x03044000 => 0x2400B000,
            0x03045000 => 0x24054000,
            0x03046000 => 0x240BD000,
            0x03047000 => 0x24047000,
            0x03048000 => 0x2409B000,
            0x0304E000 => 0x24005000,
            0x0304F000 => 0x24020000,
            0x03050000 => 0x24021000,
            0x03051000 => 0x24022000,
            0x03052000 => 0x24023000,
            0x03053000 => 0x24024000,
            0x03054000 => 0x24025000,
            0x03055000 => 0x24029000,
            0x03056000 => 0x24064000,
            0x03057000 => 0x24007000,
            0x03058000 => 0x24008000,
            0x03059000 => 0x2403A000,
            0x0305A000 => 0x24011000,
            0x0305B000 => 0x2400C000,
            0x0305C000 => 0x2401C000,
            0x0305D000 => 0x2401D000,
            0x0305E000 => 0x2401E000,
            0x03073000 => 0x2404F000,
            0x03077000 => 0x2406A000,
            0x03078000 => 0x24061000,
            0x03079000 => 0x24076000,
            0x0307A000 => 0x24077000,
            0x0307C000 => 0x24069000,
            0x0307D000 => 0x24091000,
            0x0307E000 => 0x2402D000,
            0x0307F000 => 0x24065000,
            0x03080000 => 0x2405A000,
            0x03081000 => 0x2405F000,
            0x03082000 => 0x2406B000,
            0x03083000 => 0x240CF000,
            0x03084000 => 0x2406D000,
            0x03085000 => 0x24066000,
            0x03086000 => 0x2405E000,
            0x03087000 => 0x24063000,
            0x03088000 => 0x240C7000,
            0x03089000 => 0x240C0000,
            0x0308A000 => 0x2404D000,
            0x0308C000 => 0x2404A000,
            0x0308D000 => 0x24034000,
            0x0308E000 => 0x240A0000,
            0x0308F000 => 0x24039000,
            0x03090000 => 0x24038000,
            0x03091000 => 0x240CC000,
            0x03092000 => 0x2401B000,
            0x03093000 => location switch
            {
                ClassIdLocation.Header => 0x2407E000,
                >= ClassIdLocation.BodyChunk and <= ClassIdLocation.Material => 0x2403F000,
                _ => classId,
            },
            0x03094000 => 0x24072000,
            0x03095000 => 0x24095000,
            0x03096000 => 0x240AD000,
            0x03097000 => 0x240AE000,
            0x03098000 => 0x240B8000,
            0x03099000 => 0x240C9000,
            0x0309A000 => 0x24099000,
            0x0309B000 => 0x240A2000,
            0x0309C000 => 0x240A3000,
            0x0309F000 => 0x2408B000,
            0x030A0000 => 0x24070000,
            0x030A1000 => 0x2407A000,
            0x030A2000 => 0x24067000,
            0x030A3000 => 0x24084000,
            0x030A4000 => 0x24088000,
            0x030A5000 => 0x24081000,
            0x030A6000 => 0x24089000,
            0x030A7000 => 0x2406F000,
            0x030A8000 => 0x24068000,
            0x030A9000 => 0x24075000,
            0x030AA000 => 0x24082000,
            0x030AB000 => 0x24083000,
            0x030AC000 => 0x24094000,
            0x030AD000 => 0x2408A000,
            0x030AE000 => 0x24052000,
            0x030AF000 => 0x24048000,
            0x030B1000 => 0x2405D000,
            0x030B2000 => 0x2406C000,
            0x030B3000 => 0x2407B000,
            0x030B4000 => 0x2407C000,
            0x030B5000 => 0x2407D000,
            0x030B6000 => 0x240B9000,
            0x030B7000 => 0x240BA000,
            0x030B8000 => 0x24059000,
            0x030B9000 => 0x240A4000,
            0x030BA000 => 0x240A5000,
            0x030BB000 => 0x2402A000,
            0x030BC000 => 0x2409A000,
            0x030BD000 => 0x240A8000,
            0x030BE000 => 0x240A1000,
            0x030BF000 => 0x240A6000,
            0x030C0000 => 0x240B6000,
            0x030C1000 => 0x240AC000,
            0x030C2000 => 0x240CB000,
            0x030C7000 => 0x240CE000,
            0x030C8000 => 0x240C3000,
            0x030C9000 => 0x24053000,
            0x030CA000 => 0x240CA000,
            0x030CB000 => 0x24028000,
            0x030CC000 => 0x2403B000,
            0x030CE000 => 0x24019000,
            0x030D1000 => 0x24012000,
            0x030D2000 => 0x2402B000,
            0x030D3000 => 0x24033000,
            0x030D5000 => 0x240C5000,
            0x030D6000 => 0x240C2000,
            0x030D7000 => 0x240B2000,
            0x030D8000 => 0x240BC000,
            0x030D9000 => 0x240C8000,
            0x030DA000 => 0x240CD000,
            0x030DB000 => 0x240A9000,
            0x030DD000 => 0x240C1000,
            0x030DE000 => 0x24097000,
            0x030DF000 => 0x24098000,
            0x030E0000 => 0x24049000,
            0x030F3000 => 0x240D4000,
            0x090B2000 => 0x0805A000,
            0x090B3000 => 0x0805B000,
            0x090BF000 => 0x08053000,
            0x090E6000 => 0x0A010000,
            0x090E8000 => 0x0A039000,
            0x090E9000 => 0x0A015000,
            0x090EB000 => 0x0A02E000,
            0x090EC000 => 0x0A030000,
            0x090ED000 => 0x0A029000,
            0x090F1000 => 0x0A031000,
            0x090F4000 => 0x03031000,
            0x0917E000 => 0x05034000,
            0x09180000 => 0x0503A000,
            0x09181000 => 0x05045000,
            0x09182000 => 0x05046000,
            0x09183000 => 0x05047000,
            0x0C030000 => 0x0A03D000,
            0x0C031000 => 0x0A078000,
            0x0C032000 => 0x0A07F000,
            0x2E001000 => 0x2400A000,
            0x2E002000 => 0x2403E000,
            _ => classId,
        },

        ClassIdRemapMode.TrackManiaUnited => classId switch
        {
            0x03002000 => 0x2404E000,
            0x0301B000 => 0x2403C000,
            0x0301D000 => 0x2400E000,
            0x0301E000 => 0x2400F000,
            0x0301F000 => 0x2400D000,
            0x0302D000 => 0x24027000,
            0x03033000 => 0x24004000,
            0x03036000 => 0x24006000,
            0x03038000 => 0x2401F000,
            0x03039000 => 0x2401A000,
            0x0303A000 => 0x24050000,
            0x0303B000 => 0x24040000,
            0x0303C000 => 0x240AB000,
            0x03043000 => 0x24003000,
            0x03044000 => 0x2400B000,
            0x03045000 => 0x24054000,
            0x03046000 => 0x240BD000,
            0x03047000 => 0x24047000,
            0x03048000 => 0x2409B000,
            0x0304E000 => 0x24005000,
            0x0304F000 => 0x24020000,
            0x03050000 => 0x24021000,
            0x03051000 => 0x24022000,
            0x03052000 => 0x24023000,
            0x03053000 => 0x24024000,
            0x03054000 => 0x24025000,
            0x03055000 => 0x24029000,
            0x03056000 => 0x24064000,
            0x03057000 => 0x24007000,
            0x03058000 => 0x24008000,
            0x03059000 => 0x2403A000,
            0x0305A000 => 0x24011000,
            0x0305B000 => 0x2400C000,
            0x0305C000 => 0x2401C000,
            0x0305D000 => 0x2401D000,
            0x0305E000 => 0x2401E000,
            0x03073000 => 0x2404F000,
            0x03077000 => 0x2406A000,
            0x03078000 => 0x24061000,
            0x03079000 => 0x24076000,
            0x0307A000 => 0x24077000,
            0x0307C000 => 0x24069000,
            0x0307D000 => 0x24091000,
            0x0307E000 => 0x2402D000,
            0x0307F000 => 0x24065000,
            0x03080000 => 0x2405A000,
            0x03081000 => 0x2405F000,
            0x03082000 => 0x2406B000,
            0x03083000 => 0x240CF000,
            0x03084000 => 0x2406D000,
            0x03085000 => 0x24066000,
            0x03086000 => 0x2405E000,
            0x03087000 => 0x24063000,
            0x03088000 => 0x240C7000,
            0x03089000 => 0x240C0000,
            0x0308A000 => 0x2404D000,
            0x0308C000 => location switch
            {
                ClassIdLocation.Header => 0x240B5000,
                >= ClassIdLocation.BodyChunk and <= ClassIdLocation.Material => 0x2404A000,
                _ => classId,
            },
            0x0308D000 => 0x24034000,
            0x0308E000 => 0x240A0000,
            0x0308F000 => 0x24039000,
            0x03090000 => 0x24038000,
            0x03091000 => 0x240CC000,
            0x03092000 => 0x2401B000,
            0x03093000 => location switch
            {
                ClassIdLocation.Header => 0x2407E000,
                >= ClassIdLocation.BodyChunk and <= ClassIdLocation.Material => 0x2403F000,
                _ => classId,
            },
            0x03094000 => 0x24072000,
            0x03095000 => 0x24095000,
            0x03096000 => 0x240AD000,
            0x03097000 => 0x240AE000,
            0x03098000 => 0x240B8000,
            0x03099000 => 0x240C9000,
            0x0309A000 => 0x24099000,
            0x0309B000 => 0x240A2000,
            0x0309C000 => 0x240A3000,
            0x0309F000 => 0x2408B000,
            0x030A0000 => 0x24070000,
            0x030A1000 => 0x2407A000,
            0x030A2000 => 0x24067000,
            0x030A3000 => 0x24084000,
            0x030A4000 => 0x24088000,
            0x030A5000 => 0x24081000,
            0x030A6000 => 0x24089000,
            0x030A7000 => 0x2406F000,
            0x030A8000 => 0x24068000,
            0x030A9000 => 0x24075000,
            0x030AA000 => 0x24082000,
            0x030AB000 => 0x24083000,
            0x030AC000 => 0x24094000,
            0x030AD000 => 0x2408A000,
            0x030AE000 => 0x24052000,
            0x030AF000 => 0x24048000,
            0x030B1000 => 0x2405D000,
            0x030B2000 => 0x2406C000,
            0x030B3000 => 0x2407B000,
            0x030B4000 => 0x2407C000,
            0x030B5000 => 0x2407D000,
            0x030B6000 => 0x240B9000,
            0x030B7000 => 0x240BA000,
            0x030B8000 => 0x24059000,
            0x030B9000 => 0x240A4000,
            0x030BA000 => 0x240A5000,
            0x030BB000 => 0x2402A000,
            0x030BC000 => 0x2409A000,
            0x030BD000 => 0x240A8000,
            0x030BE000 => 0x240A1000,
            0x030BF000 => 0x240A6000,
            0x030C0000 => 0x240B6000,
            0x030C1000 => 0x240AC000,
            0x030C2000 => 0x240CB000,
            0x030C7000 => 0x240CE000,
            0x030C8000 => 0x240C3000,
            0x030C9000 => 0x24053000,
            0x030CA000 => 0x240CA000,
            0x030CB000 => 0x24028000,
            0x030CC000 => 0x2403B000,
            0x030CE000 => 0x24019000,
            0x030D1000 => 0x24012000,
            0x030D2000 => 0x2402B000,
            0x030D3000 => 0x24033000,
            0x030D5000 => 0x240C5000,
            0x030D6000 => 0x240C2000,
            0x030D7000 => 0x240B2000,
            0x030D8000 => 0x240BC000,
            0x030D9000 => 0x240C8000,
            0x030DA000 => 0x240CD000,
            0x030DB000 => 0x240A9000,
            0x030DD000 => 0x240C1000,
            0x030DE000 => 0x24097000,
            0x030DF000 => 0x24098000,
            0x030E0000 => 0x24049000,
            0x030F3000 => 0x240D4000,
            0x090B2000 => 0x0805A000,
            0x090B3000 => 0x0805B000,
            0x090BF000 => 0x08053000,
            0x090E6000 => 0x0A010000,
            0x090E8000 => 0x0A039000,
            0x090E9000 => 0x0A015000,
            0x090EB000 => 0x0A02E000,
            0x090EC000 => 0x0A030000,
            0x090ED000 => 0x0A029000,
            0x090F1000 => 0x0A031000,
            0x090F4000 => 0x03031000,
            0x0917E000 => 0x05034000,
            0x09180000 => 0x0503A000,
            0x09181000 => 0x05045000,
            0x09182000 => 0x05046000,
            0x09183000 => 0x05047000,
            0x0C030000 => 0x0A03D000,
            0x0C031000 => 0x0A078000,
            0x0C032000 => 0x0A07F000,
            0x2E001000 => 0x2400A000,
            0x2E002000 => 0x2403E000,
            _ => classId,
        },

        _ => classId,
    };
}
