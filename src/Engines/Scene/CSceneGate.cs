/*
 * Models a gate node that holds two portal references, reads and writes them through two chunk
 * formats, and exposes them through one base and several per-game portal interfaces. The portal
 * reference fields are shared state: both chunks' ReadWrite methods read or write them in place on
 * the node, so the public properties, the reference view and the chunks all see one value. In both
 * chunks the second portal block is handled only when the leading integer U01 is not 2, and chunk
 * 0x001 also skips each portal's extra data when that portal's reference is null. Cloning and
 * reference enumeration each cover the same two fields after the base class has handled its own.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// CSceneGate 0x0A006000
/// </summary>
public partial class CSceneGate : CMwNod, IClass,
    ISceneGate,
    ISceneGateMembers1<IHmsPortalTM10>,
    ISceneGateMembers1<IHmsPortalTMPU>,
    ISceneGateMembers1<IHmsPortalTMSX>,
    ISceneGateMembers1<IHmsPortalTMNESWC>,
    ISceneGateMembers1<IHmsPortalTMU>,
    ISceneGateMembers1<IHmsPortalVSK5>,
    ISceneGateMembers1<IHmsPortalTMF>
{
    /// <summary>
    /// Backing reference for FirstPortal. Both chunks pass it by ref to rw.NodeRef, so parsing
    /// fills it directly. Null means no reference has been set or read yet.
    /// </summary>
    private NodeRef<GBX.NET.Engines.Hms.CHmsPortal>? firstPortalRef;
    /// <summary>
    /// Backing reference for SecondPortal. Chunks reach it only when their U01 is not 2, so after
    /// such a read it keeps whatever it held before.
    /// </summary>
    private NodeRef<GBX.NET.Engines.Hms.CHmsPortal>? secondPortalRef;

    /// <summary>
    /// Hides the base Id with this class id. GetId returns it so that a call through a CMwNod
    /// reference still yields 0x0A006000.
    /// </summary>
    public static new uint Id => 0x0A006000;

    internal override uint GetId() => Id;

    public GBX.NET.Engines.Hms.CHmsPortal? FirstPortal
    {
        // Resolves the stored reference on each get and returns null when no reference field
        // exists.
        get => firstPortalRef?.Resolve();
        // Stores the node through NodeRef.SetEmbedded into the same field the chunks serialize.
        set => NodeRef.SetEmbedded(ref firstPortalRef, value);
    }
    
    public GBX.NET.Engines.Hms.CHmsPortal? SecondPortal
    {
        get => secondPortalRef?.Resolve();
        set => NodeRef.SetEmbedded(ref secondPortalRef, value);
    }
    
    /// <summary>
    /// Builds a new view struct on each access; it holds only the owner, so it reflects later
    /// changes to the node.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly partial struct NodeRefView
    {
        private readonly CSceneGate owner;

        internal NodeRefView(CSceneGate owner) => this.owner = owner;

        /// <summary>
        /// Passes the field by ref to NodeRef.GetOrCreate, so the helper can store a new reference
        /// in the node's field, and reading this property can leave a null field non-null.
        /// </summary>
        public NodeRef<GBX.NET.Engines.Hms.CHmsPortal> FirstPortal => NodeRef.GetOrCreate(ref owner.firstPortalRef);
        public NodeRef<GBX.NET.Engines.Hms.CHmsPortal> SecondPortal => NodeRef.GetOrCreate(ref owner.secondPortalRef);
    }

    /// <summary>
    /// Lazy iterator: the base references are yielded first, then FirstPortal and SecondPortal in
    /// that order, keyed by property name. The fields are touched only as the caller advances.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var r in base.EnumerateReferences())
            yield return r;

        yield return new KeyValuePair<string, NodeRef>(nameof(FirstPortal), NodeRef.GetOrCreate(ref firstPortalRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(SecondPortal), NodeRef.GetOrCreate(ref secondPortalRef));
    }

    /// <summary>
    /// The cast below assumes clone is a CSceneGate; base fields are copied first, then each portal
    /// reference goes through the clone context.
    /// </summary>
    internal override void DeepCloneFields(
        GBX.NET.Engines.MwFoundations.CMwNod clone,
        global::GBX.NET.Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CSceneGate)clone).firstPortalRef = context.Clone(firstPortalRef);
        ((CSceneGate)clone).secondPortalRef = context.Clone(secondPortalRef);
    }

    /// <summary>
    /// Maps the two chunk ids this class reads to fresh chunk instances; any other id is handed to
    /// the base class.
    /// </summary>
    internal override GBX.NET.Serialization.Chunking.IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0A006000 => new Chunk0A006000(),
        0x0A006001 => new Chunk0A006001(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// Explicit implementation: get returns the concrete portal. Set clears it on null, stores it
    /// when value is a CHmsPortal, and throws ArgumentException for any other IHmsPortal
    /// implementation.
    /// </summary>
    IHmsPortal? ISceneGate.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortal? ISceneGate.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Each per-game interface repeats the same get and set pattern, and all of them route to the
    /// same two fields, so a portal set through one interface is seen through every other.
    /// </summary>
    IHmsPortalTM10? ISceneGateMembers1<IHmsPortalTM10>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTM10? ISceneGateMembers1<IHmsPortalTM10>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMPU? ISceneGateMembers1<IHmsPortalTMPU>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMPU? ISceneGateMembers1<IHmsPortalTMPU>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMSX? ISceneGateMembers1<IHmsPortalTMSX>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMSX? ISceneGateMembers1<IHmsPortalTMSX>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMNESWC? ISceneGateMembers1<IHmsPortalTMNESWC>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMNESWC? ISceneGateMembers1<IHmsPortalTMNESWC>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMU? ISceneGateMembers1<IHmsPortalTMU>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMU? ISceneGateMembers1<IHmsPortalTMU>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalVSK5? ISceneGateMembers1<IHmsPortalVSK5>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalVSK5? ISceneGateMembers1<IHmsPortalVSK5>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMF? ISceneGateMembers1<IHmsPortalTMF>.FirstPortal
    {
        get => FirstPortal;
        set => FirstPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsPortalTMF? ISceneGateMembers1<IHmsPortalTMF>.SecondPortal
    {
        get => SecondPortal;
        set => SecondPortal = value is null ? null : value as GBX.NET.Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #region Chunks

    #region 0x000 chunk

    /// <summary>
    /// CSceneGate 0x000 chunk
    /// </summary>
    public partial class Chunk0A006000 : Chunk<CSceneGate>
    {
        /// <summary>
        /// Node references read by this chunk; they are kept on the chunk, not on the gate node.
        /// </summary>
        private NodeRef<CMwNod>? U02Ref;
        private NodeRef<CMwNod>? U04Ref;
        /// <summary>
        /// Read first; its value decides whether the second portal block follows.
        /// </summary>
        public int U01;
        public string? U03;
        public string? U05;

        public override uint Id => 0x0A006000;

        public CMwNod? U02
        {
            get => U02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public CMwNod? U04
        {
            get => U04Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U04Ref, value);
        }

        /// <summary>
        /// Same reference view pattern as on the node, over this chunk's two fields.
        /// </summary>
        public NodeRefView References => new(this);

        public readonly partial struct NodeRefView
        {
            private readonly Chunk0A006000 owner;

            internal NodeRefView(Chunk0A006000 owner) => this.owner = owner;

            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }

        /// <summary>
        /// Base references first, then U02 and U04, each created on demand through GetOrCreate.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var r in base.EnumerateReferences())
                yield return r;

            yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U04), NodeRef.GetOrCreate(ref U04Ref));
        }

        /// <summary>
        /// The cast assumes clone is a Chunk0A006000; each field is copied through the context
        /// after the base fields.
        /// </summary>
        internal override void DeepCloneFields(
            global::GBX.NET.Serialization.Chunking.Chunk clone,
            global::GBX.NET.Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0A006000)clone).U01 = context.Clone(U01);
            ((Chunk0A006000)clone).U02Ref = context.Clone(U02Ref);
            ((Chunk0A006000)clone).U03 = context.Clone(U03);
            ((Chunk0A006000)clone).U04Ref = context.Clone(U04Ref);
            ((Chunk0A006000)clone).U05 = context.Clone(U05);
        }

        /// <summary>
        /// Order: U01, first portal, U02, U03, then the second block only if U01 is not 2. For
        /// example, with U01 = 2 just these four values are read or written, and the second portal,
        /// U04 and U05 keep their earlier values.
        /// </summary>
        public override void ReadWrite(CSceneGate n, GBX.NET.Serialization.GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            rw.NodeRef(ref n.firstPortalRef);
            rw.NodeRef(ref U02Ref);
            // Read or written as an Id through rw.Id.
            rw.Id(ref U03);

            if (U01 != 2)
            {
                rw.NodeRef(ref n.secondPortalRef);
                rw.NodeRef(ref U04Ref);
                rw.Id(ref U05);
            }
        }
    }

    #endregion

    #region 0x001 chunk

    /// <summary>
    /// CSceneGate 0x001 chunk
    /// </summary>
    public partial class Chunk0A006001 : Chunk<CSceneGate>
    {
        /// <summary>
        /// Extra references that are read only when the matching portal reference is not null.
        /// </summary>
        private NodeRef<CMwNod>? U02Ref;
        private NodeRef<CMwNod>? U06Ref;
        public int U01;
        public int U03;
        public string? U04;
        public string? U05;
        public int U07;
        public string? U08;
        public string? U09;

        /// <summary>
        /// Chunk id matched in NewChunk.
        /// </summary>
        public override uint Id => 0x0A006001;

        /// <summary>
        /// Flags the game versions for this chunk; they are the same games the per-game portal
        /// interfaces on the class name.
        /// </summary>
        public override GameVersion GameVersion
            => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX
            | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        public CMwNod? U02
        {
            get => U02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public CMwNod? U06
        {
            get => U06Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U06Ref, value);
        }

        /// <summary>
        /// Reference view over U02 and U06, built the same way as on the node.
        /// </summary>
        public NodeRefView References => new(this);

        public readonly partial struct NodeRefView
        {
            private readonly Chunk0A006001 owner;

            internal NodeRefView(Chunk0A006001 owner) => this.owner = owner;

            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
        }

        /// <summary>
        /// Base references first, then U02 and U06, each created on demand through GetOrCreate.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var r in base.EnumerateReferences())
                yield return r;

            yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U06), NodeRef.GetOrCreate(ref U06Ref));
        }

        /// <summary>
        /// The cast assumes clone is a Chunk0A006001; all nine fields are copied through the
        /// context after the base fields.
        /// </summary>
        internal override void DeepCloneFields(
            global::GBX.NET.Serialization.Chunking.Chunk clone,
            global::GBX.NET.Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0A006001)clone).U01 = context.Clone(U01);
            ((Chunk0A006001)clone).U02Ref = context.Clone(U02Ref);
            ((Chunk0A006001)clone).U03 = context.Clone(U03);
            ((Chunk0A006001)clone).U04 = context.Clone(U04);
            ((Chunk0A006001)clone).U05 = context.Clone(U05);
            ((Chunk0A006001)clone).U06Ref = context.Clone(U06Ref);
            ((Chunk0A006001)clone).U07 = context.Clone(U07);
            ((Chunk0A006001)clone).U08 = context.Clone(U08);
            ((Chunk0A006001)clone).U09 = context.Clone(U09);
        }

        /// <summary>
        /// Like chunk 0x000, but each portal is followed by its extra block only when that portal
        /// reference is set. For example, with U01 = 2 and a null first portal only U01 and that
        /// reference are read or written.
        /// </summary>
        public override void ReadWrite(CSceneGate n, GBX.NET.Serialization.GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            rw.NodeRef(ref n.firstPortalRef);

            // A missing reference object counts as Null. In that case U02 through U05 are neither
            // read nor written and keep their earlier values.
            if ((n.firstPortalRef?.Kind ?? NodeRefKind.Null) != NodeRefKind.Null)
            {
                rw.NodeRef(ref U02Ref);
                rw.Int32(ref U03);
                rw.Id(ref U04);
                rw.Id(ref U05);
            }

            // Same U01 = 2 cutoff as chunk 0x000: the whole second portal section is skipped.
            if (U01 != 2)
            {
                rw.NodeRef(ref n.secondPortalRef);

                // Read after the second portal reference, so on read its Kind reflects the value
                // just parsed; U06 through U09 follow only when it is not Null.
                if ((n.secondPortalRef?.Kind ?? NodeRefKind.Null) != NodeRefKind.Null)
                {
                    rw.NodeRef(ref U06Ref);
                    rw.Int32(ref U07);
                    rw.Id(ref U08);
                    rw.Id(ref U09);
                }
            }
        }
    }

    #endregion
    #endregion
}
