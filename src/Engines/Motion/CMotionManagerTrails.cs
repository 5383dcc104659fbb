/*
 * Models a motion manager node that holds one reference to a trails scene mobile, read and written
 * through a single chunk. The chunk's ReadWrite fills or emits the private reference field. The
 * MobilTrails property, the References view, EnumerateReferences and DeepCloneFields all work from
 * that same field. Each interface-typed setter accepts only null or a concrete CSceneMobilTrails
 * and throws ArgumentException otherwise.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// Motion Manager Trails (0x0804F000)
/// </summary>
public partial class CMotionManagerTrails : CMotionManager, IClass, IMotionManagerTrails,
	IMotionManagerTrailsMembers1<ISceneMobilTrailsTM10>,
	IMotionManagerTrailsMembers1<ISceneMobilTrailsTMPU>,
	IMotionManagerTrailsMembers1<ISceneMobilTrailsTMSX>
{
	/// <summary>
	/// A null field makes MobilTrails return null through the ?. operator instead of calling
	/// Resolve.
	/// </summary>
	private NodeRef<CSceneMobilTrails>? mobilTrailsRef;

	#region Chunks

	public class Chunk0804F000 : Chunk<CMotionManagerTrails>
	{
		public override uint Id => 0x0804F000;
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CMotionManagerTrails n, GbxReaderWriter rw)
		{
			// One call serves both directions, so the field is filled when reading and emitted
			// when writing.
			rw.NodeRef(ref n.mobilTrailsRef);
		}
	}

	#endregion

	#region Properties

	public static new uint Id => 0x0804F000;

	/// <summary>
	/// Mobil
	/// </summary>
	public CSceneMobilTrails? MobilTrails
	{
		get => mobilTrailsRef?.Resolve();
		set => NodeRef.SetEmbedded(ref mobilTrailsRef, value);
	}

	public NodeRefView References => new(this);

	public readonly partial struct NodeRefView
	{
		private readonly CMotionManagerTrails owner;

		internal NodeRefView(CMotionManagerTrails owner) => this.owner = owner;

		/// <summary>
		/// Goes through GetOrCreate on the owner's field rather than returning it directly, so the
		/// view's result is typed as non-nullable.
		/// </summary>
		public NodeRef<CSceneMobilTrails> MobilTrails => NodeRef.GetOrCreate(ref owner.mobilTrailsRef);
	}

	ISceneMobilTrails? IMotionManagerTrails.MobilTrails
	{
		get => MobilTrails;
		// Other ISceneMobilTrails implementations are rejected because the backing field can only
		// hold a CSceneMobilTrails reference.
		set => MobilTrails = value switch
		{
			null => null,
			CSceneMobilTrails node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	ISceneMobilTrailsTM10? IMotionManagerTrailsMembers1<ISceneMobilTrailsTM10>.MobilTrails
	{
		get => MobilTrails;
		set => MobilTrails = value switch
		{
			null => null,
			CSceneMobilTrails node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	ISceneMobilTrailsTMPU? IMotionManagerTrailsMembers1<ISceneMobilTrailsTMPU>.MobilTrails
	{
		get => MobilTrails;
		set => MobilTrails = value switch
		{
			null => null,
			CSceneMobilTrails node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	ISceneMobilTrailsTMSX? IMotionManagerTrailsMembers1<ISceneMobilTrailsTMSX>.MobilTrails
	{
		get => MobilTrails;
		set => MobilTrails = value switch
		{
			null => null,
			CSceneMobilTrails node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	#endregion

	/// <summary>
	/// The static Id is declared with new, hiding the base one, so this override is what makes base
	/// code see 0x0804F000.
	/// </summary>
	internal override uint GetId() => Id;

	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var item in base.EnumerateReferences())
			yield return item;

		// The MobilTrails entry is yielded on every enumeration, after all base entries, via
		// GetOrCreate rather than the nullable field.
		yield return new("MobilTrails", NodeRef.GetOrCreate(ref mobilTrailsRef));
	}

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
		((CMotionManagerTrails)clone).mobilTrailsRef = context.Clone(mobilTrailsRef);
	}

	/// <summary>
	/// Chunk ids other than 0x0804F000 fall back to the base class factory.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x0804F000 => new Chunk0804F000(),
		_ => base.NewChunk(chunkId)
	};
}
