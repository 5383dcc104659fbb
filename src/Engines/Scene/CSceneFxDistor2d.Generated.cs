using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// CSceneFxDistor2d
/// </summary>
/// <remarks>
/// ID: 0A07B000<br/>
/// Parent: <see cref="CSceneFxCompo"/>
/// </remarks>
public partial class CSceneFxDistor2d : CSceneFxCompo, IClass, ISceneFxDistor2d
{
    private float distorScale;
    private NodeRef<CPlugShaderApply>? bitmapDistorRef;

    /// <summary>
    /// The class ID.
    /// </summary>
    public static uint Id => 0x0A07B000;

    /// <summary>
    /// This returns the same constant as the static Id, so code holding only a base-class reference
    /// still gets 0x0A07B000.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Distortion scale.
    /// </summary>
    public float DistorScale { get => distorScale; set => distorScale = value; }

    /// <summary>
    /// Distortion bitmap shader.
    /// </summary>
    public CPlugShaderApply? BitmapDistor { get => bitmapDistorRef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapDistorRef, value); }

    /// <summary>
    /// References to a <see cref="CMwNod"/> that share the same resolved value with this object.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Provides strongly typed <see cref="NodeRef"/> properties via <see cref="CSceneFxDistor2d"/>.
    /// </summary>
    public readonly partial struct NodeRefView
    {
        private readonly CSceneFxDistor2d owner;

        /// <summary>
        /// The view only wraps the owner. Every property on it reads or creates the owner's
        /// reference fields directly, so changes through the view affect the owner.
        /// </summary>
        internal NodeRefView(CSceneFxDistor2d owner) => this.owner = owner;

        /// <summary>
        /// An alias for <see cref="CSceneFxDistor2d.BitmapDistor"/>.
        /// </summary>
        public NodeRef<CPlugShaderApply> BitmapDistor => NodeRef.GetOrCreate(ref owner.bitmapDistorRef);
    }

    /// <inheritdoc/>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Parent references are yielded before this class's own, so a consumer sees them in
        // class-hierarchy order.
        foreach (var kvp in base.EnumerateReferences())
        {
            yield return kvp;
        }
        // GetOrCreate is given the field by ref, so it can create the NodeRef holder even when
        // nothing has been assigned yet. Enumerating can therefore change bitmapDistorRef from
        // null to an empty holder.
        yield return new(nameof(BitmapDistor), NodeRef.GetOrCreate(ref bitmapDistorRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Parent fields are copied first, so the clone is complete before this class adds its own
        // two fields.
        base.DeepCloneFields(clone, context);

        // The clone passed in must already be a CSceneFxDistor2d. Any other type makes this cast
        // throw InvalidCastException.
        var c = (CSceneFxDistor2d)clone;
        c.distorScale = context.Clone(distorScale);
        // The reference is cloned through the context, not copied, so that nodes shared by several
        // references can be handled by the same DeepCloneContext.
        c.bitmapDistorRef = context.Clone(bitmapDistorRef);
    }

    /// <summary>
    /// Creates a new instance of <see cref="CSceneFxDistor2d"/>.
    /// </summary>
    public CSceneFxDistor2d()
    {
    }

    /// <summary>
    /// Only the two chunk IDs of this class are created here. Every other ID is passed to the
    /// parent class, so chunks that belong to CSceneFxCompo are still recognised.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0A07B000 => new Chunk0A07B000(),
        0x0A07B001 => new Chunk0A07B001(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// ISceneFxDistor2d.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApply? ISceneFxDistor2d.BitmapDistor
    {
        get => BitmapDistor;
        // Only a CPlugShaderApply can be stored, because the backing reference is typed to that
        // class. A null value clears the reference. Any other implementation of the interface
        // throws ArgumentException instead of being silently dropped by the "as" cast.
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTM10>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTM10&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTM10? ISceneFxDistor2dMembers1<IPlugShaderApplyTM10>.BitmapDistor
    {
        get => BitmapDistor;
        // This follows the same rule as the non-generic interface setter: null clears, a
        // CPlugShaderApply is stored, and any other implementation throws ArgumentException.
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTMPU>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTMPU&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTMPU? ISceneFxDistor2dMembers1<IPlugShaderApplyTMPU>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTMSX>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTMSX&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTMSX? ISceneFxDistor2dMembers1<IPlugShaderApplyTMSX>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTMNESWC>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTMNESWC&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTMNESWC? ISceneFxDistor2dMembers1<IPlugShaderApplyTMNESWC>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTMU>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTMU&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTMU? ISceneFxDistor2dMembers1<IPlugShaderApplyTMU>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyVSK5>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyVSK5&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyVSK5? ISceneFxDistor2dMembers1<IPlugShaderApplyVSK5>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTMF>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTMF&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTMF? ISceneFxDistor2dMembers1<IPlugShaderApplyTMF>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTMT>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTMT&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTMT? ISceneFxDistor2dMembers1<IPlugShaderApplyTMT>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyMP4>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyMP4&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyMP4? ISceneFxDistor2dMembers1<IPlugShaderApplyMP4>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <remarks>ID: 0A07B000</remarks>
public partial class CSceneFxDistor2d : ISceneFxDistor2dMembers1<IPlugShaderApplyTM2020>
{
    /// <summary>
    /// ISceneFxDistor2dMembers1&lt;IPlugShaderApplyTM2020&gt;.BitmapDistor getter and setter with the interface type.
    /// </summary>
    IPlugShaderApplyTM2020? ISceneFxDistor2dMembers1<IPlugShaderApplyTM2020>.BitmapDistor
    {
        get => BitmapDistor;
        set => BitmapDistor = value is null ? null : value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public partial class CSceneFxDistor2d
{
    #region IClass :: Chunk

    /// <summary>
    /// The chunk 0A07B000 (Unknown, read-write). No further information is known.
    /// </summary>
    public partial class Chunk0A07B000 : Chunk<CSceneFxDistor2d>
    {
        private NodeRef<CMwNod>? U01Ref;

        /// <summary>
        /// The ID of the chunk.
        /// </summary>
        public override uint Id => 0x0A07B000;

        #region Properties

        /// <summary>
        /// Unknown value U01.
        /// </summary>
        public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
        #endregion

        #region NodeRef members

        /// <summary>
        /// References to a <see cref="CMwNod"/> that share the same resolved value with this object.
        /// </summary>
        public NodeRefView References => new(this);

        /// <summary>
        /// Provides strongly typed <see cref="NodeRef"/> properties via <see cref="Chunk0A07B000"/>.
        /// </summary>
        public readonly partial struct NodeRefView
        {
            private readonly Chunk0A07B000 owner;

            /// <summary>
            /// This view wraps the chunk, not the node, because U01Ref belongs to the chunk.
            /// </summary>
            internal NodeRefView(Chunk0A07B000 owner) => this.owner = owner;

            /// <summary>
            /// An alias for <see cref="Chunk0A07B000.U01"/>.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }

        /// <inheritdoc cref="Chunk.EnumerateReferences"/>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var kvp in base.EnumerateReferences())
            {
                yield return kvp;
            }
            // As in the node class, enumerating may create an empty holder in U01Ref when none
            // exists yet.
            yield return new(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
        }
        #endregion

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk0A07B000)clone;
            // Only the chunk-local reference needs copying, because this chunk's other value is
            // stored on the node and is cloned there.
            c.U01Ref = context.Clone(U01Ref);
        }

        /// <summary>
        /// Reads or writes an instance of <see cref="CSceneFxDistor2d"/>.
        /// </summary>
        /// <param name="n">Node to read or write.</param>
        /// <param name="rw">Reader or writer.</param>
        public override void ReadWrite(CSceneFxDistor2d n, GbxReaderWriter rw)
        {
            // This reference is kept on the chunk itself, not on the node, so BitmapDistor stays
            // unset when only this chunk is read. The null-forgiving operator only silences the
            // nullable warning; a null reference is still read or written as such.
            rw.NodeRef(ref U01Ref!);

            // Chunk 0A07B000 stores the node reference before the scale, so this order must match
            // the file layout. Both chunks write into the same distorScale field. When a file
            // carries both chunks, the value read last is the one that remains.
            rw.Single(ref n.distorScale);
        }
    }

    /// <summary>
    /// The chunk 0A07B001 (Unknown, read or write). No further information is known.
    /// </summary>
    public class Chunk0A07B001 : Chunk<CSceneFxDistor2d>
    {
        /// <summary>
        /// The ID of the chunk.
        /// </summary>
        public override uint Id => 0x0A07B001;

        /// <inheritdoc cref="Chunk.GameVersion"/>
        public override GameVersion GameVersion => GBX.NET.GameVersion.TM10
            | GBX.NET.GameVersion.TMPU
            | GBX.NET.GameVersion.TMSX
            | GBX.NET.GameVersion.TMNESWC
            | GBX.NET.GameVersion.TMU
            | GBX.NET.GameVersion.VSK5
            | GBX.NET.GameVersion.TMF
            | GBX.NET.GameVersion.TMT
            | GBX.NET.GameVersion.MP4
            | GBX.NET.GameVersion.TM2020;
        /// <summary>
        /// This chunk keeps no state of its own, since both of its values live on the node, so only
        /// the base fields are cloned.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // The base call is the whole body, because this chunk holds no fields to copy.
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Reads or writes an instance of <see cref="CSceneFxDistor2d"/>.
        /// </summary>
        /// <param name="n">Node to read or write.</param>
        /// <param name="rw">Reader or writer.</param>
        public override void ReadWrite(CSceneFxDistor2d n, GbxReaderWriter rw)
        {
            // Chunk 0A07B001 uses the same layout as 0A07B000, reference first and then the scale.
            // Here the reference goes straight into the node's bitmapDistorRef, which backs
            // BitmapDistor. Swapping these two calls would misread every file that has this chunk.
            rw.NodeRef(ref n.bitmapDistorRef);

            // This overwrites any scale already read from chunk 0A07B000, and the write side emits
            // the same field for both chunks.
            rw.Single(ref n.distorScale);
        }
    }

    #endregion
}
