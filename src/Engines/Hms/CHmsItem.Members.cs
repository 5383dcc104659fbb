/*
 * Presents the packed 64-bit FlagsItem and the 16-bit VisibleId as typed properties. Most getters
 * shift and mask one bit or bit field, and each setter clears its field before setting it, so the
 * other bits are kept. Some setters keep rules across fields, so the order of assignments matters:
 * a nonzero CountShadowTexCasted forces at least one shadow caster group bit, and IsVisionStatic
 * drags IsStatic along with it. The constructors seed FlagsItem and VisibleId with defaults that
 * differ for TMF, and the chunk classes in CHmsItem.cs then overwrite or adjust those defaults
 * when reading. NewChunk maps each chunk id to its chunk class, and the explicit Solid members
 * route every game-specific interface to the single Solid property.
 */
using System;

using GBX.NET;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Hms;

public partial class CHmsItem : IHmsItemMembers1<IPlugSolidTM10>, IHmsItemMembers1<IPlugSolidTMPU>, IHmsItemMembers1<IPlugSolidTMSX>, IHmsItemMembers1<IPlugSolidTMNESWC>, IHmsItemMembers1<IPlugSolidTMU>, IHmsItemMembers1<IPlugSolidVSK5>, IHmsItemMembers1<IPlugSolidTMF>, IHmsItemMembers1<IPlugSolidMP3>, IHmsItemMembers1<IPlugSolidTMT>, IHmsItemMembers1<IPlugSolidMP4>, IHmsItemMembers1<IPlugSolidTM2020>
{
    /// <summary>
    /// Shadow texture count stored in bits 0-7 of FlagsItem; the getter truncates to the low byte,
    /// so it always reads 0-255.
    /// </summary>
    public byte CountShadowTexCasted
    {
        get => (byte)(FlagsItem & 0xFF);
        set
        {
            // Clearing first makes the OR replace the old count rather than merge with it: an old
            // count of 0x05 set to 0x02 gives 0x02, not 0x07.
            FlagsItem &= 0xFFFFFFFFFFFFFF00; // clear lowest byte
            FlagsItem |= value;

            // A nonzero count with an empty ShadowCasterGroupMask (bits 32-43) gets bit 32, group
            // 0. For example, setting 2 on fresh constructor flags, whose caster mask is 0, leaves
            // ShadowCasterGroupMask at 1. Setting the count to 0 never clears caster bits.
            if (value != 0 && (FlagsItem & 0xFFF00000000) == 0)
            {
                FlagsItem |= 0x100000000;
            }
        }
    }

    /// <summary>
    /// Bit 8 of FlagsItem. Setting it true also sets IsStatic (bit 29), and setting it false clears
    /// both, so after this setter runs bit 29 matches bit 8.
    /// </summary>
    public bool IsVisionStatic
    {
        get => (FlagsItem & 0x100) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= (1 << 29); // CHmsItem::IsStatic
                FlagsItem |= 0x100; // CHmsItem::IsVisionStatic
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 29); // CHmsItem::IsStatic
                FlagsItem &= ~(ulong)0x100; // CHmsItem::IsVisionStatic
            }
        }
    }

    /// <summary>
    /// Bit 29 of FlagsItem.
    /// </summary>
    public bool IsStatic
    {
        get => (FlagsItem & (1 << 29)) != 0;
        set
        {
            // The bit stays set while IsVisionStatic is true, so assigning IsStatic = false does
            // nothing in that state; clear IsVisionStatic first to clear both.
            if (value || IsVisionStatic)
            {
                FlagsItem |= (1 << 29); // CHmsItem::IsStatic
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 29); // CHmsItem::IsStatic
            }
        }
    }

    /// <summary>
    /// Bit 9. This flag and the boolean flags after it each map one FlagsItem bit and touch no
    /// other bit. The clear path builds its mask as ulong so that the inverted mask keeps bits
    /// 32-63.
    /// </summary>
    public bool IsBackground
    {
        get => (FlagsItem & (1 << 9)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 9; // CHmsItem::IsBackground
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 9); // CHmsItem::IsBackground
            }
        }
    }

    /// <summary>
    /// Bit 10. Several legacy chunks clear it when they are read.
    /// </summary>
    public bool UseAccurateBBoxTest
    {
        get => (FlagsItem & (1 << 10)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 10; // CHmsItem::UseAccurateBBoxTest
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 10); // CHmsItem::UseAccurateBBoxTest
            }
        }
    }

    /// <summary>
    /// Bit 23. Chunks 0x06003003-0x06003007 force it on when read.
    /// </summary>
    public bool CanSelfShadow
    {
        get => (FlagsItem & (1 << 23)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 23; // CHmsItem::CanSelfShadow
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 23); // CHmsItem::CanSelfShadow
            }
        }
    }

    /// <summary>
    /// Bit 25.
    /// </summary>
    public bool CopyCameraTranslationXZ
    {
        get => (FlagsItem & (1 << 25)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 25; // CHmsItem::CopyCameraTranslationXZ
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 25); // CHmsItem::CopyCameraTranslationXZ
            }
        }
    }

    /// <summary>
    /// Bit 26.
    /// </summary>
    public bool BackgroundZClipCullBefore
    {
        get => (FlagsItem & (1 << 26)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 26; // CHmsItem::BackgroundZClipCullBefore
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 26); // CHmsItem::BackgroundZClipCullBefore
            }
        }
    }

    /// <summary>
    /// Bit 27. The constructor defaults start it set.
    /// </summary>
    public bool CanFakeShadow
    {
        get => (FlagsItem & (1 << 27)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 27; // CHmsItem::CanFakeShadow
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 27); // CHmsItem::CanFakeShadow
            }
        }
    }

    /// <summary>
    /// Bit 28. Most chunks that rebuild FlagsItem on read force it on.
    /// </summary>
    public bool LightLensFlareEnable
    {
        get => (FlagsItem & (1 << 28)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1 << 28; // CHmsItem::LightLensFlareEnable
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 28); // CHmsItem::LightLensFlareEnable
            }
        }
    }

    /// <summary>
    /// Bit 44 lies past bit 31, so a long literal is needed: for a plain int, 1 &lt;&lt; 44 shifts
    /// by 44 mod 32 = 12 and would test bit 12 instead.
    /// </summary>
    public bool IsForcePointDynamicCollisionResponse
    {
        get => (FlagsItem & (1L << 44)) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 1L << 44; // CHmsItem::IsForcePointDynamicCollisionResponse
            }
            else
            {
                FlagsItem &= ~((ulong)1 << 44); // CHmsItem::IsForcePointDynamicCollisionResponse
            }
        }
    }

    /// <summary>
    /// Bit 47. Chunks 0x06003009-0x0600300C force it on when read, while 0x0600300D keeps the bit
    /// from the legacy value.
    /// </summary>
    public bool IsVisible
    {
        get => (FlagsItem & 0x800000000000) != 0;
        set
        {
            if (value)
            {
                FlagsItem |= 0x800000000000;
            }
            else
            {
                FlagsItem &= ~(ulong)0x800000000000;
            }
        }
    }

    /// <summary>
    /// 12-bit mask in bits 32-43, one bit per caster group. The setter drops bits above 11 (0x1005
    /// stores 0x005), then reapplies the CountShadowTexCasted rule: with a nonzero count, assigning
    /// 0 leaves the mask at 1.
    /// </summary>
    public uint ShadowCasterGroupMask
    {
        get => (uint)((FlagsItem >> 32) & 0xFFF);
        set
        {
            FlagsItem &= ~((ulong)0xFFF << 32); // CHmsItem::ShadowCasterGroupMask
            FlagsItem |= ((ulong)value & 0xFFF) << 32;

            if ((FlagsItem & 0xFF) != 0 && (FlagsItem & 0xFFF00000000) == 0)
            {
                FlagsItem |= 0x100000000;
            }
        }
    }

    /// <summary>
    /// 4-bit field in bits 48-51; values above 15 are cut to their low 4 bits, so 0x13 stores 3.
    /// The constructors and chunks 0x06003009-0x0600300D leave it at 1.
    /// </summary>
    public uint LightEmitterGroupMask
    {
        get => (uint)((FlagsItem >> 48) & 0xFl);
        set
        {
            FlagsItem &= ~((ulong)0xF << 48); // CHmsItem::LightEmitterGroupMask
            FlagsItem |= (value & 0xFul) << 48;
        }
    }

    /// <summary>
    /// 12-bit field in bits 52-63, the top of FlagsItem; values above 0xFFF are truncated. The
    /// constructors and most legacy read paths set all 12 bits.
    /// </summary>
    public uint ShadowReceiverGroupMask
    {
        get => (uint)((FlagsItem >> 52) & 0xFFFul);
        set
        {
            FlagsItem &= ~((ulong)0xFFF << 52); // CHmsItem::ShadowReceiverGroupMask
            FlagsItem |= (value & 0xFFFul) << 52;
        }
    }

    /// <summary>
    /// Each bit 0-15 of VisibleId backs one VId property, in order from VIdReflected at bit 0 to
    /// VIdInvisibleStopBounce at bit 15.
    /// </summary>
    public bool VIdReflected
    {
        get => (VisibleId & (1 << 0)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 0); // CHmsItem::VReflected
            }
            else
            {
                // ~(1 << n) is a negative int constant, so the narrowing cast to ushort needs
                // unchecked to compile; the result has every bit set except bit n.
                VisibleId &= unchecked((ushort)~(1 << 0)); // CHmsItem::VReflected
            }
        }
    }

    public bool VIdReflectMirror
    {
        get => (VisibleId & (1 << 1)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 1); // CHmsItem::VReflectMirror
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 1)); // CHmsItem::VReflectMirror
            }
        }
    }

    public bool VIdRefracted
    {
        get => (VisibleId & (1 << 2)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 2); // CHmsItem::VRefracted
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 2)); // CHmsItem::VRefracted
            }
        }
    }

    public bool VIdViewDepBump
    {
        get => (VisibleId & (1 << 3)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 3); // CHmsItem::VViewDepBump
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 3)); // CHmsItem::VViewDepBump
            }
        }
    }

    public bool VIdViewDepOcclusion
    {
        get => (VisibleId & (1 << 4)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 4); // CHmsItem::VViewDepOcclusion
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 4)); // CHmsItem::VViewDepOcclusion
            }
        }
    }

    public bool VIdOnlyRefracted
    {
        get => (VisibleId & (1 << 5)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 5); // CHmsItem::VOnlyRefracted
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 5)); // CHmsItem::VOnlyRefracted
            }
        }
    }

    public bool VIdHideWhenUnderground
    {
        get => (VisibleId & (1 << 6)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 6); // CHmsItem::VHideWhenUnderground
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 6)); // CHmsItem::VHideWhenUnderground
            }
        }
    }

    public bool VIdFoliage
    {
        get => (VisibleId & (1 << 7)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 7); // CHmsItem::VFoliage
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 7)); // CHmsItem::VFoliage
            }
        }
    }

    public bool VIdHideAlways
    {
        get => (VisibleId & (1 << 8)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 8); // CHmsItem::VHideAlways
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 8)); // CHmsItem::VHideAlways
            }
        }
    }

    public bool VIdHideButPick
    {
        get => (VisibleId & (1 << 9)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 9); // CHmsItem::VHideButPick
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 9)); // CHmsItem::VHideButPick
            }
        }
    }

    public bool VIdBackground
    {
        get => (VisibleId & (1 << 10)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 10); // CHmsItem::VBackground
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 10)); // CHmsItem::VBackground
            }
        }
    }

    public bool VIdGrassRGB
    {
        get => (VisibleId & (1 << 11)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 11); // CHmsItem::VGrassRGB
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 11)); // CHmsItem::VGrassRGB
            }
        }
    }

    public bool VIdLightGenP
    {
        get => (VisibleId & (1 << 12)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 12); // CHmsItem::VLightGenP
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 12)); // CHmsItem::VLightGenP
            }
        }
    }

    public bool VIdVehicle
    {
        get => (VisibleId & (1 << 13)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 13); // CHmsItem::VVehicle
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 13)); // CHmsItem::VVehicle
            }
        }
    }

    public bool VIdHideOnlyDirect
    {
        get => (VisibleId & (1 << 14)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 14); // CHmsItem::VHideOnlyDirect
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 14)); // CHmsItem::VHideOnlyDirect
            }
        }
    }

    /// <summary>
    /// Bit 15 is the top bit of the ushort, so (ushort)(1 &lt;&lt; 15) = 0x8000 still fits on the
    /// set path without unchecked.
    /// </summary>
    public bool VIdInvisibleStopBounce
    {
        get => (VisibleId & (1 << 15)) != 0;
        set
        {
            if (value)
            {
                VisibleId |= (ushort)(1 << 15); // CHmsItem::VInvisibleStopBounce
            }
            else
            {
                VisibleId &= unchecked((ushort)~(1 << 15)); // CHmsItem::VInvisibleStopBounce
            }
        }
    }

    /// <summary>
    /// Reads bits 32-43 of FlagsLegacy64, not FlagsItem, as a plain group index; chunks 0x0600300A
    /// and 0x0600300B turn it into a one-hot ShadowCasterGroupMask.
    /// </summary>
    public int ShadowCasterGroupIdLegacy => (int)((FlagsLegacy64 >> 32) & 0xFFF);

    /// <summary>
    /// Without a version argument, the non-TMF defaults apply.
    /// </summary>
    public CHmsItem() : this(GameVersion.Unspecified) { }
    public CHmsItem(GameVersion gameVersion)
    {
        // Creating portals here means a new item starts with an empty Portals list rather than
        // null.
        portals = new();

        if (gameVersion is GameVersion.TMF)
        {
            VisibleId = 0;
            // TMF defaults: VisibleId 0, and FlagsItem with ShadowReceiverGroupMask 0xFFF,
            // LightEmitterGroupMask 1, IsVisible, LightLensFlareEnable, CanFakeShadow and
            // CanSelfShadow set, plus bits 24 and 46, which no property here names.
            FlagsItem = 0xFFF1C00019800000;
        }
        else
        {
            // Same flags as TMF minus bit 24, with VisibleId 1 (VIdReflected).
            VisibleId = 1;
            FlagsItem = 0xFFF1C00018800000;
        }
    }

    /// <summary>
    /// Maps each CHmsItem chunk id to a new chunk instance; ids outside 0x06003000-0x06003011 fall
    /// through to the CMwNod table.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x06003000 => new Chunk06003000(),
            0x06003001 => new Chunk06003001(),
            0x06003002 => new Chunk06003002(),
            0x06003003 => new Chunk06003003(),
            0x06003004 => new Chunk06003004(),
            0x06003005 => new Chunk06003005(),
            0x06003006 => new Chunk06003006(),
            0x06003007 => new Chunk06003007(),
            0x06003008 => new Chunk06003008(),
            0x06003009 => new Chunk06003009(),
            0x0600300A => new Chunk0600300A(),
            0x0600300B => new Chunk0600300B(),
            0x0600300C => new Chunk0600300C(),
            0x0600300D => new Chunk0600300D(),
            0x0600300E => new Chunk0600300E(),
            0x0600300F => new Chunk0600300F(),
            0x06003010 => new Chunk06003010(),
            0x06003011 => new Chunk06003011(),
            _ => base.NewChunk(chunkId)
        };
    }

    /// <summary>
    /// All explicit Solid members share the same solidRef. Setting null clears it. A non-null value
    /// that is not a CPlugSolid makes as return null, and ?? then throws ArgumentException instead
    /// of silently clearing the reference.
    /// </summary>
    IPlugSolid? IHmsItem.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Returning Solid through each game's interface compiles only because CPlugSolid implements
    /// every one of them; the per-game setters follow the same null and type rule.
    /// </summary>
    IPlugSolidTM10? IHmsItemMembers1<IPlugSolidTM10>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTMPU? IHmsItemMembers1<IPlugSolidTMPU>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTMSX? IHmsItemMembers1<IPlugSolidTMSX>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTMNESWC? IHmsItemMembers1<IPlugSolidTMNESWC>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTMU? IHmsItemMembers1<IPlugSolidTMU>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidVSK5? IHmsItemMembers1<IPlugSolidVSK5>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTMF? IHmsItemMembers1<IPlugSolidTMF>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidMP3? IHmsItemMembers1<IPlugSolidMP3>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTMT? IHmsItemMembers1<IPlugSolidTMT>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidMP4? IHmsItemMembers1<IPlugSolidMP4>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugSolidTM2020? IHmsItemMembers1<IPlugSolidTM2020>.Solid { get => Solid; set => Solid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
