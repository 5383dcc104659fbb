/*
 * Reads and writes one vertex attribute declaration. A packed flag word holds the semantic,
 * component type, stride and space. Outside legacy mode a second flag word follows. The
 * declaration then carries either raw bytes or an index and byte offset into an earlier
 * declaration's buffer. ReadWrite serves both directions through GbxReaderWriter, and Read and
 * Write just wrap a reader or writer in one. Legacy is reset from the version on every ReadWrite
 * call, so Space, Stride and IsShared follow the layout last used. VertexCount must be set before
 * ReadWrite, because the inline data length is Stride times VertexCount.
 */
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVertexStream
{
	public partial class DataDecl : IReadableWritable, IDeepCloneable
	{
		public bool Legacy { get; set; }
		public int VertexCount { get; set; }

		#region Fields

		private byte[]? data;
		private uint flags1;
		private uint flags2;
		private ushort sharedDeclIndex;
		private ushort offset;

		#endregion

		#region Properties

		[Obsolete("Use Data instead.")]
		public byte[]? U01 { get => Data; set => Data = value; }
		[Obsolete("Use SharedDeclIndex instead.")]
		public ushort U02 { get => SharedDeclIndex; set => SharedDeclIndex = value; }

		public byte[]? Data { get => data; set => data = value; }
		/// <summary>
		/// Semantic is bits 0–8 of Flags1. The setter clears only those nine bits and ORs in the
		/// new value masked to nine bits, so Type, Stride and Space survive.
		/// </summary>
		public EPlugVDcl Semantic { get => (EPlugVDcl)(Flags1 & 0x1FF); set => Flags1 = Flags1 & ~0x1FFu | ((uint)(int)value & 0x1FF); }
		/// <summary>
		/// Returns exactly the same bits as Semantic.
		/// </summary>
		public EPlugVDcl WeightCount => Semantic;

		/// <summary>
		/// Type is bits 9–17. For example, Flags1 = 0x602 gives Type (0x602 &gt;&gt; 9) &amp; 0x1FF
		/// = 3 and Semantic 0x602 &amp; 0x1FF = 2.
		/// </summary>
		public EPlugVDclType Type { get => (EPlugVDclType)((Flags1 >> 9) & 0x1FF); set => Flags1 = (Flags1 & ~(0x1FFu << 9)) | (((uint)(int)value & 0x1FF) << 9); }
		/// <summary>
		/// Space is three bits starting at bit 27 in legacy mode, and four bits starting at bit 28
		/// otherwise.
		/// </summary>
		public EPlugVDclSpace Space => (EPlugVDclSpace)((Flags1 >> (Legacy ? 27 : 28)) & (Legacy ? 0x7 : 0xF));
		/// <summary>
		/// Stride is bits 18–26 in legacy mode (at most 511 bytes) and bits 18–27 otherwise (at
		/// most 1023 bytes).
		/// </summary>
		public int Stride => (int)((Flags1 >> 18) & (Legacy ? 0x1FF : 0x3FF));

		/// <summary>
		/// Whether the vertices are being referenced somewhere else. True when another vertex patch is in the vertex data.
		/// </summary>
		public bool IsShared => Legacy ? (Flags1 & 0x40000000) == 0 : (Flags2 & 0xFFC) != 0;

		public uint Flags1 { get => flags1; set => flags1 = value; }

		public uint Flags2 { get => flags2; set => flags2 = value; }

		public ushort SharedDeclIndex { get => sharedDeclIndex; set => sharedDeclIndex = value; }
		public ushort Offset { get => offset; set => offset = value; }

		#endregion

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			// MemberwiseClone copies the flag words and counts but still shares the data array.
			// The clone is registered before fields are cloned so references back to this
			// declaration resolve to it. DeepCloneArchiveFields then replaces data with a cloned
			// array.
			var clone = (DataDecl)MemberwiseClone();
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);
			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((DataDecl)clone).flags1 = context.Clone(flags1);
			((DataDecl)clone).flags2 = context.Clone(flags2);
			((DataDecl)clone).sharedDeclIndex = context.Clone(sharedDeclIndex);
			((DataDecl)clone).offset = context.Clone(offset);
			((DataDecl)clone).data = context.CloneArray(data);
			((DataDecl)clone).VertexCount = context.Clone(VertexCount);
			((DataDecl)clone).Legacy = context.Clone(Legacy);
		}

		public override string ToString() => string.Format("{0} {1} {2}", Type, Space, Semantic);

		/// <summary>
		/// A compressed Float3 in Local3D space packs into one 4-byte int. Otherwise the size is
		/// the byte width of Type, and any type not listed throws NotSupportedException.
		/// </summary>
		internal int GetValueSize(bool compressed) => compressed && Type == EPlugVDclType.Float3 && Space == EPlugVDclSpace.Local3D
			? 4
			: Type switch
		{
			EPlugVDclType.Float1
			or EPlugVDclType.ColorD3D
			or EPlugVDclType.UByte4
			or EPlugVDclType.Short2
			or EPlugVDclType.UByte4N
			or EPlugVDclType.Short2N
			or EPlugVDclType.UShort2N
			or EPlugVDclType.UDec3
			or EPlugVDclType.Dec3N
			or EPlugVDclType.Half2
				=> sizeof(int),
			EPlugVDclType.Float2
			or EPlugVDclType.Short4
			or EPlugVDclType.Short4N
			or EPlugVDclType.UShort4N
			or EPlugVDclType.Half4
				=> 8,
			EPlugVDclType.Float3 => 12,
			EPlugVDclType.Float4 => 16,
			_ => throw new NotSupportedException($"Unknown vertex declaration type {Type}."),
		};

		public void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			// A negative version selects the single-flag-word legacy layout. Legacy must be set
			// before Space, Stride or IsShared are evaluated below.
			Legacy = v < 0;

			rw.DataUInt32(ref flags1);
			if (!Legacy)
			{
				rw.DataUInt32(ref flags2);
			}
			// IsShared is evaluated only after the flag words are read or written. A shared
			// declaration stores a buffer index and offset instead of bytes.
			if (IsShared)
			{
				rw.UInt16(ref sharedDeclIndex);
				rw.UInt16(ref offset);
				// Outside legacy mode, bits 2–11 of Flags2 repeat the offset, and a mismatch
				// rejects the declaration.
				if (!Legacy && ((Flags2 >> 2) & 0x3FF) != Offset)
				{
					throw new InvalidDataException("Shared declaration offset does not match its flags.");
				}
			}
			else if (v <= 0)
			{
				// Only versions 0 and -1 carry the bytes inline here; for version 1 the chunk
				// serializes the buffers after all declarations. A zero stride with vertices
				// present is rejected because it would give an empty buffer for real vertices.
				if (Stride == 0 && VertexCount != 0)
				{
					throw new InvalidDataException("Vertex stride cannot be zero.");
				}
				// The checked product throws OverflowException instead of wrapping; for example,
				// stride 32 with 100 vertices gives 3200 bytes.
				rw.Data(ref data, checked(Stride * VertexCount));
			}
		}
		
		public virtual void Read(GbxReader r, int v = 0)
		{
			// Wrapping the reader lets the single ReadWrite body handle reading.
			using var rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}
		
		public virtual void Write(GbxWriter w, int v = 0)
		{
			// Wrapping the writer lets the single ReadWrite body handle writing.
			using var rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}
	}
}
