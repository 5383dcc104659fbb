/*
 * Models a scene light node whose only own state is an optional CHmsLight reference, which is
 * serialized through the single chunk 0x0A00B000. NewChunk maps that id to Chunk0A00B000, whose
 * ReadWrite passes the light field by ref, so one code path fills it on read and emits it on
 * write. Deep cloning copies the base fields first and then clones the light through the shared
 * context. The explicit interface members expose the inherited Motion property to each per-game
 * light interface, and on set they accept only CMotion instances or null.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

public class CSceneLight : CScenePoc, IClass, ISceneLightTM10, ISceneLightTMPU, ISceneLightTMSX,
	ISceneLightTMNESWC, ISceneLightTMU, ISceneLightVSK5, ISceneLightTMF, ISceneLightMP3, ISceneLightTMT,
	ISceneLightMP4, ISceneLightTM2020
{
    /// <summary>
    /// Backing field shared by Light, by the chunk's ReadWrite (passed by ref) and by
    /// DeepCloneFields; it is null when no light node is attached.
    /// </summary>
    private GBX.NET.Engines.Hms.CHmsLight? light;

    public static uint Id => 0x0A00B000;

    internal override uint GetId() => Id;

    public GBX.NET.Engines.Hms.CHmsLight? Light { get => light; set => light = value; }

    #region Constructors

    /// <summary>
    /// Copies the fields into a deep clone.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast throws InvalidCastException if the clone is not a CSceneLight, so callers must
        // pass a clone of this same type.
        var c = (CSceneLight)clone;
        // Passes the light through the context's Clone rather than assigning the reference, so it
        // is handled by the same deep-clone pass as the parent node.
        c.light = context.Clone(light);
    }

    #endregion

    #region Chunks

    /// <summary>
    /// Any id other than 0x0A00B000 falls through to the base class, so chunks of inherited classes
    /// still resolve.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0A00B000 => new Chunk0A00B000(),
        _ => base.NewChunk(chunkId)
    };

    public class Chunk0A00B000 : Chunk<CSceneLight>
	{
		public override uint Id => 0x0A00B000;
		/// <summary>
		/// The flags are combined with bitwise OR to mark the chunk as present in all eleven listed
		/// game versions.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC
			| GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		#region Constructors

        /// <summary>
        /// Copies the fields into a deep clone.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
		}

		#endregion

		public override void ReadWrite(CSceneLight n, GbxReaderWriter rw)
		{
			// Passing the field by ref lets this one call read the node into light or write it
			// out, depending on the direction of rw.
			rw.Node(ref n.light);
		}
	}

    #endregion

    #region Interfaces

    IMotionTM10 ISceneLightTM10.Motion
    {
        get => Motion;
        // Null clears Motion, and any non-null value that is not a CMotion throws
        // ArgumentException, so other implementations of the interface are rejected; every
        // per-game Motion member below repeats this rule.
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMPU ISceneLightTMPU.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMSX ISceneLightTMSX.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMNESWC ISceneLightTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMU ISceneLightTMU.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionVSK5 ISceneLightVSK5.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMF ISceneLightTMF.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionMP3 ISceneLightMP3.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMT ISceneLightTMT.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionMP4 ISceneLightMP4.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTM2020 ISceneLightTM2020.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    #endregion
}
