/*
 * Serializes the vertex stream's one chunk in both directions. Version -1 is the legacy layout,
 * with no version int and one flag word per declaration. Version 0 keeps data inline and
 * interleaved. Version 1 puts a compression flag and one packed buffer per declaration after all
 * declarations. On write, WriteGeometry encodes the typed arrays into buffers before any
 * declaration is serialized. On read, ReadGeometry decodes only after every declaration and buffer
 * has been read.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVertexStream
{
	/// <summary>
	/// CPlugVertexStream 0x000 chunk
	/// </summary>
	public class Chunk09056000 : Chunk<CPlugVertexStream>, IVersionable
	{
		public int Version { get; set; }

		public Chunk09056000()
			: this(GameVersion.Unspecified)
		{
		}

		public Chunk09056000(GameVersion gameVersion)
		{
			// Legacy games get -1, MP3, MP4 and TM2020 get 1, and every other game gets 0.
			Version = IsLegacyGame(gameVersion) ? -1 : gameVersion is GameVersion.MP3 or GameVersion.MP4 or GameVersion.TM2020 ? 1 : 0;
		}

		private static bool IsLegacyGame(GameVersion game) => game is GameVersion.TMSX or GameVersion.TMNESWC or GameVersion.TMU or GameVersion.VSK5 or GameVersion.TMF;

		public override void ReadWrite(CPlugVertexStream n, GbxReaderWriter rw)
		{
			// When reading a legacy game, or an unspecified game with legacy class ids, the
			// version is forced to -1 whatever was set before.
			if (rw.Reader is {} gbxReader && (IsLegacyGame(gbxReader.Settings.GameVersion) || (gbxReader.Settings.GameVersion == GameVersion.Unspecified && gbxReader.HasLegacyClassIds)))
			{
				Version = -1;
			}
			// Only non-legacy layouts store a version int.
			if (Version >= 0)
			{
				rw.VersionInt32(this); // 0: TM3, 1: MP4+ s00/f6
			}

			if (Version is < -1 or > 1)
			{
				throw new NotSupportedException($"Unsupported vertex stream version {Version}.");
			}

			rw.Int32(ref n.vertexCount);
			if (n.VertexCount < 0)
			{
				throw new InvalidDataException("Vertex count cannot be negative.");
			}
			rw.DataUInt32(ref n.flags); // old: 0, new: 3 and end later

			rw.NodeRef(ref n.streamModelRef);

			// Declarations follow only when no stream model is referenced (a default Kind counts
			// as none), and only in legacy layout or when there are vertices.
			if ((n.streamModelRef is null || n.streamModelRef.Kind == default) && (Version < 0 || n.VertexCount != 0))
			{
				// On write the count comes from the existing array; on read it is the stored
				// value.
				int dataDeclCount = rw.Int32(n.dataDecls?.Length ?? 0);

				// The count is bounded by the maximum data size divided by 8, which by default is
				// 536870912 / 8 = 67108864.
				if (dataDeclCount < 0 || dataDeclCount > (rw.Reader?.Settings.MaxDataSize ?? 536870912) / 8)
				{
					throw new InvalidDataException("Invalid vertex declaration count.");
				}

				if (rw.Reader is not null)
				{
					n.dataDecls = new DataDecl[dataDeclCount];
				}

				// On a pure write, each declaration's Legacy is set and its sharing checked first,
				// so WriteGeometry encodes into valid buffers before they are serialized.
				if (rw.Writer is not null && rw.Reader is null)
				{
					for (int i = 0; i < dataDeclCount; i++)
					{
						n.dataDecls![i].Legacy = Version < 0;
						ValidateShared(n.dataDecls, i);
					}
					n.WriteGeometry(Version);
				}

				for (int i = 0; i < dataDeclCount; i++)
				{
					// When reading, declarations are created here, and VertexCount is set before
					// ReadWrite because the inline data length depends on it.
					n.dataDecls![i] ??= new DataDecl();
					n.dataDecls[i].VertexCount = n.VertexCount;
					n.dataDecls[i].ReadWrite(rw, Version);
					ValidateShared(n.dataDecls, i);
				}

				if (Version >= 1)
				{
					rw.Boolean(ref n.compressLocalFloat3); // 1: MP4+
					// Version 1 buffer sizes come from GetValueSize; for example, a compressed
					// Local3D Float3 with 1000 vertices gives 4000 bytes.
					foreach (var declaration in n.dataDecls!)
					{
						int valueSize = declaration.GetValueSize(n.CompressLocalFloat3);
						declaration.Data = rw.Data(declaration.Data, checked(n.VertexCount * valueSize));
					}
				}
				if (rw.Reader is not null)
				{
					n.ReadGeometry(Version);
				}
			}
		}

		/// <summary>
		/// A shared declaration must point to an earlier index whose declaration is itself not
		/// shared and has the same stride. This rules out forward references and chains.
		/// </summary>
		private static void ValidateShared(DataDecl[] declarations, int index)
		{
			var declaration = declarations[index];
			if (declaration.IsShared)
			{
				if (declaration.SharedDeclIndex >= index
					|| declarations[declaration.SharedDeclIndex].IsShared
					|| declarations[declaration.SharedDeclIndex].Stride != declaration.Stride)
				{
					throw new InvalidDataException("Shared declaration must refer to an earlier buffer with the same stride.");
				}
			}
		}
		public override uint Id => 0x09056000;

		/// <summary>
		/// Version 1 reports every game but TMT; any other value reports the full set.
		/// </summary>
		public override GameVersion GameVersion => Version switch
		{
			> 0 when Version <= 1 => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.MP4 | GameVersion.TM2020,
			> 1 => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
			_ => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
		};

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			// Copying Version lets a cloned chunk write the same layout.
			base.DeepCloneFields(clone, context);
			((Chunk09056000)clone).Version = context.Clone(Version);
		}
	}
}
