/*
 * Holds a vertex stream node: its vertex count, flag word, an optional stream model reference and
 * a list of DataDecl buffers, alongside decoded per-semantic arrays for positions, normals,
 * tangents, UVs, colors and blend data. After the chunk has read the declarations and raw bytes,
 * ReadGeometry decodes those bytes into the typed arrays. Before writing, WriteGeometry encodes
 * the typed arrays back into each declaration's buffer. Every typed array must hold exactly
 * VertexCount entries when written. Flag setters that change a bit also set 0x2 in Flags.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Engines.MwFoundations;
using GBX.NET;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugVertexStream (0x09056000)
/// </summary>
public partial class CPlugVertexStream : CPlug, IClass,
    Interfaces.Plug.IPlugVertexStream,
    Interfaces.Plug.IPlugVertexStreamTMSX,
    Interfaces.Plug.IPlugVertexStreamTMNESWC,
    Interfaces.Plug.IPlugVertexStreamTMU,
    Interfaces.Plug.IPlugVertexStreamVSK5,
    Interfaces.Plug.IPlugVertexStreamTMF,
    Interfaces.Plug.IPlugVertexStreamMP3,
    Interfaces.Plug.IPlugVertexStreamTMT,
    Interfaces.Plug.IPlugVertexStreamMP4,
    Interfaces.Plug.IPlugVertexStreamTM2020,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamTMSX>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamTMNESWC>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamTMU>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamVSK5>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamTMF>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamMP3>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamTMT>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamMP4>,
    Interfaces.Plug.IPlugVertexStreamMembers2<Interfaces.Plug.IPlugVertexStreamTM2020>
{
	#region Fields

	private int vertexCount;
	private uint flags;
	private NodeRef<CPlugVertexStream>? streamModelRef;
	private DataDecl[]? dataDecls;
	private bool compressLocalFloat3;
	/// <summary>
	/// Keyed by texture coordinate slot, taken as the Texcoord semantic value minus 10.
	/// </summary>
	private SortedDictionary<int, Vec2[]> uvs;
	/// <summary>
	/// Keyed 0 to 2, as mapped by GetColorIndex.
	/// </summary>
	private SortedDictionary<int, int[]> colors;

	#endregion

	#region Properties

	public static uint Id => 0x09056000;

	public int VertexCount { get => vertexCount; set => vertexCount = value; }
	public uint Flags { get => flags; set => flags = value; }
	public CPlugVertexStream? StreamModel
	{
		// Yields null when no reference has been set.
		get => streamModelRef?.Resolve();
		set => NodeRef.SetEmbedded(ref streamModelRef, value);
	}
	public DataDecl[]? DataDecls { get => dataDecls; set => dataDecls = value; }
	public bool CompressLocalFloat3 { get => compressLocalFloat3; set => compressLocalFloat3 = value; }
	public SortedDictionary<int, Vec2[]> UVs { get => uvs; set => uvs = value; }
	public SortedDictionary<int, int[]> Colors { get => colors; set => colors = value; }
	public Vec3[]? Positions { get; set; }
	public Vec3[]? Positions2 { get; set; }
	public Vec3[]? Normals { get; set; }
	public Vec3[]? Normals2 { get; set; }
	public Vec3[]? TangentUs { get; set; }
	public Vec3[]? TangentUs2 { get; set; }
	public Vec3[]? TangentVs { get; set; }
	public Vec3[]? TangentVs2 { get; set; }
	public Vec2[]? BlendWeight { get; set; }
	public int[]? BlendIndices { get; set; }

	/// <summary>
	/// When true, all the vertex data is set by user with G-Component-Order.
	/// </summary>
	public bool IsStatic
	{
		get => (Flags & 0x1) != 0;
		set => SetFlag(0x1, value);
	}

	/// <summary>
	/// Don't write the depth link.
	/// </summary>
	public bool SkipVision
	{
		get => (Flags & 0x8) != 0;
		set => SetFlag(0x8, value);
	}

	public bool DirtyVision
	{
		get => (Flags & 0x2) != 0;
		// Unlike SetFlag, this writes bit 0x2 directly and can clear it.
		set => Flags = value ? Flags | 0x2 : Flags & ~0x2u;
	}

	public byte CompressTexCoords
	{
		// The byte cast keeps bits 9–16 of Flags.
		get => (byte)(Flags >> 9);
		set
		{
			if (CompressTexCoords != value)
			{
				// Only an actual change rewrites those eight bits and sets 0x2, so assigning the
				// current value leaves Flags untouched.
				Flags = (Flags & ~(0xFFu << 9)) | ((uint)value << 9) | 0x2;
			}
		}
	}

	#endregion

	#region Content methods

	internal override uint GetId() => Id;

	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x09056000 => new Chunk09056000(),
		_ => base.NewChunk(chunkId)
	};

	/// <summary>
	/// Acts only when the bit really changes, then also ORs in 0x2. For example, Flags 0x1 with
	/// SetFlag(0x8, true) becomes 0x1 | 0x8 | 0x2 = 0xB.
	/// </summary>
	private void SetFlag(uint mask, bool value)
	{
		if (((Flags & mask) != 0) != value)
		{
			Flags = (value ? Flags | mask : Flags & ~mask) | 0x2;
		}
	}

	/// <summary>
	/// Decodes each declaration's bytes into the typed array for its semantic. Declarations without
	/// a buffer are skipped, as are types other than Float3, Dec3N, Float2, ColorD3D and UByte4.
	/// </summary>
	private void ReadGeometry(int version)
	{
		foreach (var declaration in dataDecls ?? Array.Empty<DataDecl>())
		{
			// For versions 0 and -1 a shared declaration reads from the earlier declaration's
			// buffer. The chunk has already checked that the index points backwards to a
			// non-shared buffer.
			var sourceData = version <= 0 && declaration.IsShared
				? dataDecls![declaration.SharedDeclIndex].Data
				: declaration.Data;

			if (sourceData is null)
			{
				continue;
			}

			// Dec3N is always packed. Float3 is packed only in Local3D space, for version 1, and
			// only when CompressLocalFloat3 is on.
			bool compressed = declaration.Type == EPlugVDclType.Dec3N
				|| (version >= 1 && CompressLocalFloat3 && declaration.Type == EPlugVDclType.Float3 && declaration.Space == EPlugVDclSpace.Local3D);

			// Versions 0 and -1 use an interleaved buffer with the flag stride and the shared
			// offset. Version 1 gives each declaration its own tightly packed buffer starting at
			// 0.
			int offset = version <= 0 && declaration.IsShared ? declaration.Offset : 0;
			int stride = version <= 0 ? declaration.Stride : declaration.GetValueSize(CompressLocalFloat3);

			using var stream = new MemoryStream(sourceData, false);
			stream.Position = offset;
			using var r = new GbxReader(stream);

			switch (declaration.Type)
			{
				case EPlugVDclType.Float3 or EPlugVDclType.Dec3N:
					// When values are contiguous, the array is read in one go. Packed ints are
					// split into three sign-extended 10-bit fields at bits 0, 10 and 20, then
					// divided by 511. For example, low bits 0x1FF give 511/511 = 1.0, and 0x201
					// gives -511/511 = -1.0.
					var values3 = compressed && stride == 4
						? Array.ConvertAll(r.ReadArray<int>(VertexCount), value =>
							new Vec3(value << 22 >> 22, value << 12 >> 22, value << 2 >> 22) / 511f)
						: !compressed && stride == 12
						? r.ReadArray<Vec3>(VertexCount)
						: new Vec3[VertexCount];
					// When the stride does not match the value width, the vertices are interleaved
					// with other attributes. Each vertex is then read separately at offset plus
					// index times stride.
					if (!(compressed && stride == 4) && !(!compressed && stride == 12))
					{
						for (int i = 0; i < values3.Length; i++)
						{
							stream.Position = offset + i * stride;
							values3[i] = compressed ? r.ReadVec3_10b() : r.ReadVec3();
						}
					}
					SetVec3(declaration.Semantic, values3);
					break;
				case EPlugVDclType.Float2:
					// A stride of 8 means contiguous Vec2 values that can be read as one array.
					var values2 = stride == 8 ? r.ReadArray<Vec2>(VertexCount) : new Vec2[VertexCount];
					if (stride != 8)
					{
						for (int i = 0; i < values2.Length; i++)
						{
							stream.Position = offset + i * stride;
							values2[i] = r.ReadVec2();
						}
					}
					// Only blend weights and Texcoord0–7 are kept; a Float2 with any other
					// semantic is decoded and dropped.
					if (declaration.Semantic == EPlugVDcl.BlendWeight)
					{
						BlendWeight = values2;
					}
					else if (declaration.Semantic is >= EPlugVDcl.Texcoord0 and <= EPlugVDcl.Texcoord7)
					{
						uvs[(int)declaration.Semantic - 10] = values2;
					}
					break;
				case EPlugVDclType.ColorD3D or EPlugVDclType.UByte4:
					// Colors and blend indices stay as raw 32-bit ints.
					var ints = stride == sizeof(int) ? r.ReadArray<int>(VertexCount) : new int[VertexCount];
					if (stride != sizeof(int))
					{
						for (int i = 0; i < ints.Length; i++)
						{
							stream.Position = offset + i * stride;
							ints[i] = r.ReadInt32();
						}
					}
					// A semantic that is neither blend indices nor a color slot is dropped.
					if (declaration.Semantic == EPlugVDcl.BlendIndices)
					{
						BlendIndices = ints;
					}
					else if (GetColorIndex(declaration.Semantic) is int colorIndex)
					{
						colors[colorIndex] = ints;
					}
					break;
			}
		}
	}

	/// <summary>
	/// Encodes the typed arrays back into each declaration's byte buffer, vertex by vertex at
	/// offset plus index times stride. Bytes of other attributes in an interleaved buffer are not
	/// touched. A semantic with no typed array leaves its bytes as they were.
	/// </summary>
	private void WriteGeometry(int version)
	{
		foreach (var declaration in dataDecls ?? Array.Empty<DataDecl>())
		{
			// Legacy must match the version before IsShared and Stride are read on the next lines.
			declaration.Legacy = version < 0;
			// A shared declaration writes into its target's buffer at its own offset. The chunk
			// has checked that the target has the same stride.
			var dataDecl = version <= 0 && declaration.IsShared ? dataDecls![declaration.SharedDeclIndex] : declaration;
			int stride = version <= 0 ? declaration.Stride : declaration.GetValueSize(CompressLocalFloat3);
			int offset = version <= 0 && declaration.IsShared ? declaration.Offset : 0;

			// A missing buffer is allocated zero-filled; an existing one must be exactly
			// VertexCount times stride, for example 100 vertices at stride 12 give 1200 bytes.
			dataDecl.Data ??= new byte[checked(VertexCount * stride)];
			if (dataDecl.Data.Length != checked(VertexCount * stride))
			{
				throw new InvalidDataException("Vertex data length does not match its declaration.");
			}

			using var stream = new MemoryStream(dataDecl.Data, true);
			using var w = new GbxWriter(stream);
			var vectors = GetVec3(declaration.Semantic);
			// A semantic outside the texcoord range simply misses the dictionary and leaves
			// uvValues null.
			uvs.TryGetValue((int)declaration.Semantic - 10, out var uvValues);
			var floats = declaration.Semantic == EPlugVDcl.BlendWeight ? BlendWeight : uvValues;
			var ints = declaration.Semantic == EPlugVDcl.BlendIndices
				? BlendIndices
				: GetColorIndex(declaration.Semantic) is int colorIndex && colors.TryGetValue(colorIndex, out var values) ? values : null;

			for (int i = 0; i < VertexCount; i++)
			{
				stream.Position = offset + i * stride;
				switch (declaration.Type)
				{
					case EPlugVDclType.Float3 or EPlugVDclType.Dec3N:
						if (vectors is not null)
						{
							if (vectors.Length != VertexCount)
							{
								throw new InvalidDataException("Vector count does not match the vertex count.");
							}
							// This is the packed 10-bit path, used for Dec3N and for compressed
							// Local3D Float3 in version 1.
							if (declaration.Type == EPlugVDclType.Dec3N || (version >= 1 && CompressLocalFloat3 && declaration.Space == EPlugVDclSpace.Local3D))
							{
								// The existing packed int is decoded and rewritten only if it
								// differs. An unchanged vector keeps its original bits rather than
								// being requantized.
								int original = BitConverter.ToInt32(dataDecl.Data, (int)stream.Position);
								var decoded = new Vec3(original << 22 >> 22, original << 12 >> 22, original << 2 >> 22) / 511f;
								if (decoded != vectors[i])
								{
									// Each component is scaled by 511, truncated toward zero and
									// masked to 10 bits at bits 0, 10 and 20. For example, X = 1
									// gives 0x1FF and X = -1 gives -511 & 0x3FF = 0x201.
									w.Write(((int)(vectors[i].X * 511f) & 0x3FF)
										| (((int)(vectors[i].Y * 511f) & 0x3FF) << 10)
										| (((int)(vectors[i].Z * 511f) & 0x3FF) << 20));
								}
							}
							else
							{
								// Uncompressed vectors take 12 bytes each.
								w.Write(vectors[i]);
							}
						}
						break;
					case EPlugVDclType.Float2:
						if (floats is not null)
						{
							if (floats.Length != VertexCount)
							{
								throw new InvalidDataException("Vector count does not match the vertex count.");
							}
							w.Write(floats[i]);
						}
						break;
					case EPlugVDclType.ColorD3D or EPlugVDclType.UByte4:
						if (ints is not null)
						{
							if (ints.Length != VertexCount)
							{
								throw new InvalidDataException("Color or blend-index count does not match the vertex count.");
							}
							w.Write(ints[i]);
						}
						break;
				}
			}
		}
	}

	/// <summary>
	/// Semantics without a Vec3 array return null, so WriteGeometry leaves their bytes alone.
	/// </summary>
	private Vec3[]? GetVec3(EPlugVDcl semantic) => semantic switch
	{
		EPlugVDcl.Position => Positions,
		EPlugVDcl.Position1 => Positions2,
		EPlugVDcl.Normal => Normals,
		EPlugVDcl.Normal1 => Normals2,
		EPlugVDcl.TangentU => TangentUs,
		EPlugVDcl.TangentU1 => TangentUs2,
		EPlugVDcl.TangentV => TangentVs,
		EPlugVDcl.TangentV1 => TangentVs2,
		_ => null
	};

	/// <summary>
	/// Any other semantic is ignored, so its decoded values are discarded.
	/// </summary>
	private void SetVec3(EPlugVDcl semantic, Vec3[] values)
	{
		switch (semantic)
		{
			case EPlugVDcl.Position:
				Positions = values;
				break;
			case EPlugVDcl.Position1:
				Positions2 = values;
				break;
			case EPlugVDcl.Normal:
				Normals = values;
				break;
			case EPlugVDcl.Normal1:
				Normals2 = values;
				break;
			case EPlugVDcl.TangentU:
				TangentUs = values;
				break;
			case EPlugVDcl.TangentU1:
				TangentUs2 = values;
				break;
			case EPlugVDcl.TangentV:
				TangentVs = values;
				break;
			case EPlugVDcl.TangentV1:
				TangentVs2 = values;
				break;
		}
	}

	/// <summary>
	/// Only three color slots exist; other semantics give null.
	/// </summary>
	private static int? GetColorIndex(EPlugVDcl semantic) => semantic switch
	{
		EPlugVDcl.Color0 => 0,
		EPlugVDcl.Color1 => 1,
		EPlugVDcl.Color2 => 2,
		_ => null
	};

	#endregion
}
