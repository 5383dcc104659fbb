/*
 * Serializes CHmsItem through one chunk class per stored layout, and each ReadWrite method both
 * reads and writes with the same sequence of GbxReaderWriter calls. Chunks run in file order and
 * share the node's backing fields. The legacy chunks 0x06003000-0x0600300D store raw values in the
 * Legacy fields and, only when reading, rebuild FlagsItem and VisibleId from them, often by OR-ing
 * onto whatever an earlier chunk or the constructor left. Chunks 0x0600300E-0x06003011 carry
 * FlagsItem and VisibleId directly. Reference enumeration walks Solid and Portals, and
 * DeepCloneFields copies every backing field through the clone context.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Hms
{
    public partial class CHmsItem : CMwNod, IClass, IHmsItem
    {
        /// <summary>
        /// The Legacy fields hold raw values from old layouts and are written back as stored when
        /// their chunk is written; only flagsItem and visibleId are interpreted by the properties
        /// in CHmsItem.Members.cs.
        /// </summary>
        private bool collisionEnabledLegacy;
        private bool contactInterestLegacy;
        private bool dynamicTypeLegacy;
        /// <summary>
        /// When this is null, the Solid property returns null.
        /// </summary>
        private NodeRef<CPlugSolid>? solidRef;
        private NodeRefList<CHmsPortal> portals;
        private bool castsShadowLegacy;
        private byte countShadowTexCastedLegacy;
        private bool isBackgroundLegacy;
        private bool lightEmitterLegacy;
        private uint flagsLegacy32;
        private ulong flagsLegacy64;
        private ushort visibleId;
        /// <summary>
        /// The current packed flag word. Most chunks modify it when read, either by replacing it or
        /// by OR-ing derived bits into it.
        /// </summary>
        private ulong flagsItem;

        /// <summary>
        /// Returns false only for a raw chunk id of 0.
        /// </summary>
        protected override bool OnRawChunkIdRead(uint rawChunkId) => rawChunkId != 0;

        public static uint Id => 0x06003000;

        internal override uint GetId() => Id;

        /// <summary>
        /// CHmsItem chunk 0x06003000
        /// </summary>
        public partial class Chunk06003000 : Chunk<CHmsItem>
        {
            /// <summary>
            /// Leading uint of the chunk, kept on the chunk instance so that writing the chunk back
            /// emits the value that was read.
            /// </summary>
            public uint U01;

            public override uint Id => 0x06003000;

            /// <summary>
            /// Copies U01 into the cloned chunk after the base fields; chunks without U01 only call
            /// the base.
            /// </summary>
            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003000)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                rw.Boolean(ref n.collisionEnabledLegacy);
                rw.Boolean(ref n.contactInterestLegacy);
                rw.Boolean(ref n.dynamicTypeLegacy);

                // On read only, this clears UseAccurateBBoxTest (bit 10) and ORs in
                // ShadowReceiverGroupMask 0xFFF and LightLensFlareEnable (bit 28). Writing leaves
                // FlagsItem alone, so these derived bits never become part of this chunk's data.
                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 10);
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003001
        /// </summary>
        public class Chunk06003001 : Chunk<CHmsItem>
        {
            public override uint Id => 0x06003001;

            /// <summary>
            /// Associates this chunk with every listed game, while chunks 0x0600300E-0x06003011
            /// each name fewer.
            /// </summary>
            public override GameVersion GameVersion => GBX.NET.GameVersion.TM10
                                                      | GBX.NET.GameVersion.TMPU
                                                      | GBX.NET.GameVersion.TMSX
                                                      | GBX.NET.GameVersion.TMNESWC
                                                      | GBX.NET.GameVersion.TMU
                                                      | GBX.NET.GameVersion.VSK5
                                                      | GBX.NET.GameVersion.TMF
                                                      | GBX.NET.GameVersion.MP3
                                                      | GBX.NET.GameVersion.TMT
                                                      | GBX.NET.GameVersion.MP4
                                                      | GBX.NET.GameVersion.TM2020;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.NodeRef(ref n.solidRef);
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003002
        /// </summary>
        public class Chunk06003002 : Chunk<CHmsItem>
        {
            public override uint Id => 0x06003002;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                // ListNodeRef returns the list to use, and that list replaces portals, so after a
                // read portals holds the list from the stream.
                n.portals = rw.ListNodeRef(n.portals);
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003003
        /// </summary>
        public partial class Chunk06003003 : Chunk<CHmsItem>
        {
            public uint U01;

            public override uint Id => 0x06003003;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003003)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                rw.Boolean(ref n.collisionEnabledLegacy);
                rw.Boolean(ref n.contactInterestLegacy);
                rw.Boolean(ref n.dynamicTypeLegacy);
                // castsShadowLegacy is stored as read. On read only, it becomes a texture count
                // through the CountShadowTexCasted setter: true gives 2, which also sets caster
                // bit 32 if the caster mask is empty; false gives 0 and leaves the caster bits
                // alone.
                rw.Boolean(ref n.castsShadowLegacy);

                if (n.CastsShadowLegacy)
                {
                    if (rw.Reader is not null)
                    {
                        n.CountShadowTexCasted = 2;
                    }
                }
                else
                {
                    if (rw.Reader is not null)
                    {
                        n.CountShadowTexCasted = 0;
                    }
                }

                // CanSelfShadow (bit 23) is forced on for every item read in this layout, followed
                // by the same bit 10 clear and receiver-mask and bit 28 set as chunk 0x06003000.
                if (rw.Reader is not null)
                {
                    n.FlagsItem |= 1 << 23;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 10);
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003004
        /// </summary>
        public partial class Chunk06003004 : Chunk<CHmsItem>
        {
            public uint U01;

            public override uint Id => 0x06003004;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003004)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                rw.Boolean(ref n.collisionEnabledLegacy);
                rw.Boolean(ref n.contactInterestLegacy);
                rw.Boolean(ref n.dynamicTypeLegacy);
                // The count is a byte in this layout, so it maps directly onto bits 0-7 through
                // CountShadowTexCasted, with the same at-least-one-group rule. For example, 3 on
                // constructor flags gives count 3 and ShadowCasterGroupMask 1.
                rw.Byte(ref n.countShadowTexCastedLegacy);

                if (rw.Reader is not null)
                {
                    n.CountShadowTexCasted = n.CountShadowTexCastedLegacy;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem |= 1 << 23;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 10);
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003005
        /// </summary>
        public partial class Chunk06003005 : Chunk<CHmsItem>
        {
            public uint U01;

            public override uint Id => 0x06003005;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003005)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                // isBackgroundLegacy comes first in this layout; reordering these calls would
                // misread or miswrite every later field.
                rw.Boolean(ref n.isBackgroundLegacy);
                rw.Boolean(ref n.collisionEnabledLegacy);
                rw.Boolean(ref n.contactInterestLegacy);
                rw.Boolean(ref n.dynamicTypeLegacy);
                rw.Byte(ref n.countShadowTexCastedLegacy);

                if (rw.Reader is not null)
                {
                    n.CountShadowTexCasted = n.CountShadowTexCastedLegacy;
                }

                // Bit 9 is cleared first and then set only when isBackgroundLegacy is true, so
                // IsBackground ends up equal to the legacy bool, whatever earlier chunks or the
                // constructor left.
                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 9);
                }

                if (n.IsBackgroundLegacy)
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << 9; // CHmsItem::IsBackground
                    }
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem |= 1 << 23;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 10);
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003006
        /// </summary>
        public partial class Chunk06003006 : Chunk<CHmsItem>
        {
            public uint U01;

            public override uint Id => 0x06003006;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003006)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                // Same as 0x06003005 with lightEmitterLegacy read first; that value is kept only
                // in its legacy field and is not folded into FlagsItem.
                rw.Boolean(ref n.lightEmitterLegacy);
                rw.Boolean(ref n.isBackgroundLegacy);
                rw.Boolean(ref n.collisionEnabledLegacy);
                rw.Boolean(ref n.contactInterestLegacy);
                rw.Boolean(ref n.dynamicTypeLegacy);
                rw.Byte(ref n.countShadowTexCastedLegacy);

                if (rw.Reader is not null)
                {
                    n.CountShadowTexCasted = n.CountShadowTexCastedLegacy;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 9);
                }

                if (n.IsBackgroundLegacy)
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << 9; // CHmsItem::IsBackground
                    }
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem |= 1 << 23;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 10);
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003007
        /// </summary>
        public partial class Chunk06003007 : Chunk<CHmsItem>
        {
            public uint U01;

            public override uint Id => 0x06003007;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003007)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                rw.Boolean(ref n.lightEmitterLegacy);
                rw.Boolean(ref n.isBackgroundLegacy);
                rw.Boolean(ref n.collisionEnabledLegacy);
                rw.Boolean(ref n.contactInterestLegacy);
                rw.Boolean(ref n.dynamicTypeLegacy);
                rw.Byte(ref n.countShadowTexCastedLegacy);

                if (rw.Reader is not null)
                {
                    n.CountShadowTexCasted = n.CountShadowTexCastedLegacy;
                }

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= ~((ulong)1 << 9);
                }

                if (n.IsBackgroundLegacy)
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << 9; // CHmsItem::IsBackground
                    }
                }

                // One OR sets ShadowReceiverGroupMask 0xFFF, LightLensFlareEnable and
                // CanSelfShadow. Unlike chunks 0x06003003-0x06003006, this chunk does not clear
                // bit 10.
                if (rw.Reader is not null)
                {
                    n.FlagsItem |= 0xFFF0000010800000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003008
        /// </summary>
        public partial class Chunk06003008 : Chunk<CHmsItem>
        {
            public uint U01;

            public override uint Id => 0x06003008;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
                ((Chunk06003008)clone).U01 = context.Clone(U01);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.UInt32(ref U01);
                // This layout replaces the separate collision and dynamic-type booleans with one
                // 32-bit flag word.
                rw.DataUInt32(ref n.flagsLegacy32);
                rw.Boolean(ref n.contactInterestLegacy);

                // Keeps FlagsItem except bits 0-16 and 19, copies legacy bits 0-9 (count,
                // IsVisionStatic, IsBackground) into place, copies legacy bit 8 again into bit 19,
                // then ORs in receiver mask 0xFFF and bit 28. For example, legacy 0x302 gives
                // count 2, bits 8 and 9 set, and bit 19 (0x80000).
                if (rw.Reader is not null)
                {
                    n.FlagsItem = n.FlagsItem & 0xFFFFFFFFFFF60000 | n.FlagsLegacy32 & 0x3FF | (n.FlagsLegacy32 & 0x100) << 11 | 0xFFF0000010000000;
                }

                if (rw.Reader is not null)
                {
                    // This layout reads no visibility word, so VisibleId is reset to 0.
                    n.VisibleId = 0;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003009
        /// </summary>
        public class Chunk06003009 : Chunk<CHmsItem>
        {
            public override uint Id => 0x06003009;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.DataUInt32(ref n.flagsLegacy32);

                if (rw.Reader is not null)
                {
                    // Rebuilds FlagsItem. Of the old value, only bits 44-46 survive (bit 44 is
                    // IsForcePointDynamicCollisionResponse). The constant sets receiver mask
                    // 0xFFF, LightEmitterGroupMask 1, IsVisible and bit 28. The legacy word
                    // supplies bits 0-31 except 10 and 13-16, and caster bits 32-43 end up zero.
                    n.FlagsItem = n.FlagsItem & 0x700000000000 | 0xFFF1800010000000 | n.FlagsLegacy32 & 0xFFFE1BFF;
                }

                // A nonzero legacy count byte adds caster group 0, matching what the
                // CountShadowTexCasted setter would do, since the caster mask was just zeroed.
                if ((n.FlagsLegacy32 & 0xFF) != 0)
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << 32;
                    }
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x0600300A
        /// </summary>
        public class Chunk0600300A : Chunk<CHmsItem>
        {
            public override uint Id => 0x0600300A;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.DataUInt64(ref n.flagsLegacy64);

                if (rw.Reader is not null)
                {
                    // Keeps legacy bits 0-9, 11, 12, 17-27, 29 and 44-46, drops legacy bits 28 and
                    // 30-43, then ORs in the same constant as chunk 0x06003009.
                    n.FlagsItem = n.FlagsLegacy64 & 0x70002FFE1BFF | 0xFFF1800010000000;
                }

                // The legacy caster field is a group index, not a mask. An index of 0-11 sets that
                // one bit, so 3 sets bit 35 and ShadowCasterGroupMask reads 8; an index of 12 or
                // more falls back to group 0 (mask 1).
                if (n.ShadowCasterGroupIdLegacy < 12)
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << (32 + n.ShadowCasterGroupIdLegacy); // 0x600300A: ShadowGroupId -> CHmsItem::ShadowCasterGroupMask
                    }
                }
                else
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << 32;
                    }
                }

                if (rw.Reader is not null)
                {
                    // This layout has no separate VisibleId, so it comes from legacy bits 24-31:
                    // the value 5 in those bits gives VisibleId 5, and VId bits 8-15 end up zero.
                    n.VisibleId = (ushort)(((n.FlagsLegacy64 >> 24) & 0xFF));
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x0600300B
        /// </summary>
        public class Chunk0600300B : Chunk<CHmsItem>
        {
            public override uint Id => 0x0600300B;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.DataUInt64(ref n.flagsLegacy64);
                rw.UInt16(ref n.visibleId);

                if (rw.Reader is not null)
                {
                    // Unlike 0x0600300A, VisibleId is read from the stream and legacy bits 28-31
                    // survive into FlagsItem; the caster index conversion is the same.
                    n.FlagsItem = n.FlagsLegacy64 & 0x7000FFFE1BFF | 0xFFF1800010000000;
                }

                if (n.ShadowCasterGroupIdLegacy < 12)
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << (32 + n.ShadowCasterGroupIdLegacy); // 0x600300B: ShadowGroupId -> CHmsItem::ShadowCasterGroupMask
                    }
                }
                else
                {
                    if (rw.Reader is not null)
                    {
                        n.FlagsItem |= (ulong)1 << 32;
                    }
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x0600300C
        /// </summary>
        public class Chunk0600300C : Chunk<CHmsItem>
        {
            public override uint Id => 0x0600300C;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.DataUInt64(ref n.flagsLegacy64);
                rw.UInt16(ref n.visibleId);

                if (rw.Reader is not null)
                {
                    // Legacy bits 32-43 are now kept as they are, so the caster mask is taken
                    // directly with no index conversion; bits 44-46 survive and the constant still
                    // forces IsVisible.
                    n.FlagsItem = n.FlagsLegacy64 & 0x7FFFFFFE1BFF | 0xFFF1800010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x0600300D
        /// </summary>
        public class Chunk0600300D : Chunk<CHmsItem>
        {
            public override uint Id => 0x0600300D;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                rw.DataUInt64(ref n.flagsLegacy64);
                rw.UInt16(ref n.visibleId);

                if (rw.Reader is not null)
                {
                    // The mask now keeps bit 47 and the constant omits it, so IsVisible comes from
                    // the legacy value; receiver mask 0xFFF, emitter mask 1 and bit 28 are still
                    // forced.
                    n.FlagsItem = n.FlagsLegacy64 & 0xFFFFFFFE1BFF | 0xFFF1000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x0600300E
        /// </summary>
        public class Chunk0600300E : Chunk<CHmsItem>
        {
            public override uint Id => 0x0600300E;

            public override GameVersion GameVersion => GBX.NET.GameVersion.TM10;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                // On write, the value passed is FlagsItem with bits 30 and 31 cleared (the 0x3
                // nibble at bits 28-31 keeps bits 28 and 29). On read, default is passed and
                // flagsItem takes what DataUInt64 returns. The backing field is assigned directly,
                // bypassing the property.
                n.flagsItem = rw.DataUInt64(rw.Writer is null ? default : n.FlagsItem & 0xFFFFFFFF3FFFFFFF);
                rw.UInt16(ref n.visibleId);

                if (rw.Reader is not null)
                {
                    // On read, clears bits 10 and 13-16 of the stored word and forces receiver
                    // mask 0xFFF and bit 28, the same adjustment the 64-bit legacy chunks make.
                    n.FlagsItem &= 0xFFFFFFFFFFFE1BFF;
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x0600300F
        /// </summary>
        public class Chunk0600300F : Chunk<CHmsItem>
        {
            public override uint Id => 0x0600300F;

            public override GameVersion GameVersion => GBX.NET.GameVersion.TMPU;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                // Same layout and read adjustment as 0x0600300E.
                n.flagsItem = rw.DataUInt64(rw.Writer is null ? default : n.FlagsItem & 0xFFFFFFFF3FFFFFFF);
                rw.UInt16(ref n.visibleId);

                if (rw.Reader is not null)
                {
                    n.FlagsItem &= 0xFFFFFFFFFFFE1BFF;
                    n.FlagsItem |= 0xFFF0000010000000;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003010
        /// </summary>
        public class Chunk06003010 : Chunk<CHmsItem>
        {
            public override uint Id => 0x06003010;

            public override GameVersion GameVersion => GBX.NET.GameVersion.TMSX;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                n.flagsItem = rw.DataUInt64(rw.Writer is null ? default : n.FlagsItem & 0xFFFFFFFF3FFFFFFF);
                rw.UInt16(ref n.visibleId);

                if (rw.Reader is not null)
                {
                    // This variant keeps bit 10 (UseAccurateBBoxTest), clears only bits 13-16 and
                    // forces only bit 28, leaving the receiver mask as stored.
                    n.FlagsItem &= 0xFFFFFFFFFFFE1FFF;
                    n.FlagsItem |= (ulong)1 << 28;
                }
            }
        }

        /// <summary>
        /// CHmsItem chunk 0x06003011
        /// </summary>
        public class Chunk06003011 : Chunk<CHmsItem>
        {
            public override uint Id => 0x06003011;

            public override GameVersion GameVersion => GBX.NET.GameVersion.TMNESWC
                                                      | GBX.NET.GameVersion.TMU
                                                      | GBX.NET.GameVersion.VSK5
                                                      | GBX.NET.GameVersion.TMF
                                                      | GBX.NET.GameVersion.MP3
                                                      | GBX.NET.GameVersion.TMT
                                                      | GBX.NET.GameVersion.MP4
                                                      | GBX.NET.GameVersion.TM2020;

            internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
            {
                base.DeepCloneFields(clone, context);
            }

            public override void ReadWrite(CHmsItem n, GbxReaderWriter rw)
            {
                // The flags and VisibleId are taken as stored with no read-side adjustment, while
                // writes still clear bits 30 and 31.
                n.flagsItem = rw.DataUInt64(rw.Writer is null ? default : n.FlagsItem & 0xFFFFFFFF3FFFFFFF);
                rw.UInt16(ref n.visibleId);
            }
        }

        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// The view holds the owner item itself, and References creates a new view on each
            /// access.
            /// </summary>
            private readonly CHmsItem owner;

            internal NodeRefView(CHmsItem owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Passes the owner's solidRef field by ref rather than a copy of it.
            /// </summary>
            public NodeRef<CPlugSolid> Solid => NodeRef.GetOrCreate(ref owner.solidRef);

            /// <summary>
            /// Through the conditional access, this is null when portals is null.
            /// </summary>
            public IReadOnlyList<NodeRef<CHmsPortal>> Portals => owner.portals?.References;
        }

        public NodeRefView References => new(this);

        /// <summary>
        /// Yields the base class's references first, then a "Solid" entry on every call, then each
        /// portal as "Portals[i]" in list order; a null portals list yields no portal entries.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences())
            {
                yield return pair;
            }

            yield return new("Solid", NodeRef.GetOrCreate(ref solidRef));

            if (portals is not null)
            {
                for (var i = 0; i < portals.Count; i++)
                {
                    yield return new("Portals[" + i + "]", portals.Get(i));
                }
            }
        }

        /// <summary>
        /// Base fields are cloned first. Each CHmsItem field, the legacy ones included, is then
        /// copied through context.Clone, so a clone writes its legacy chunks with the same values.
        /// </summary>
        internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var item = (CHmsItem)clone;
            item.collisionEnabledLegacy = context.Clone(collisionEnabledLegacy);
            item.contactInterestLegacy = context.Clone(contactInterestLegacy);
            item.dynamicTypeLegacy = context.Clone(dynamicTypeLegacy);
            item.solidRef = context.Clone(solidRef);
            item.portals = context.Clone(portals);
            item.castsShadowLegacy = context.Clone(castsShadowLegacy);
            item.countShadowTexCastedLegacy = context.Clone(countShadowTexCastedLegacy);
            item.isBackgroundLegacy = context.Clone(isBackgroundLegacy);
            item.lightEmitterLegacy = context.Clone(lightEmitterLegacy);
            item.flagsLegacy32 = context.Clone(flagsLegacy32);
            item.flagsLegacy64 = context.Clone(flagsLegacy64);
            item.visibleId = context.Clone(visibleId);
            item.flagsItem = context.Clone(flagsItem);
        }
    }
}
