/*
 * Models a media-tracker block holding a list of timed volume keys, plus how that list is
 * serialized and deep-cloned. NewChunk maps the two chunk IDs to their chunk classes and passes
 * any other ID to the base class. Both chunks read or write the same keys field through
 * ListReadableWritable. The only difference is the key version they pass: chunk 0x030A6000 uses
 * version 0 and chunk 0x030A6001 uses version 1. Each Key's ReadWrite then chooses which fields to
 * handle based on that version.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using TmEssentials;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnMediaBlockMusicEffect (0x030A6000)
/// </summary>
public partial class CGameCtnMediaBlockMusicEffect : CGameCtnMediaBlock, IClass, CGameCtnMediaBlock.IHasKeys
{
	/// <summary>
	/// Filled by whichever chunk is read, and written back by the chunk being serialized.
	/// </summary>
	private List<Key> keys;

	#region IClass

	/// <summary>
	/// CGameCtnMediaBlockMusicEffect ID (0x030A6000)
	/// </summary>
	public static new uint Id => 0x030A6000;

	internal override uint GetId() => Id;

	#endregion

	public List<Key> Keys { get => keys; set => keys = value; }

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
		
		((CGameCtnMediaBlockMusicEffect)clone).keys = context.CloneList(keys);
	}

	/// <summary>
	/// The null-coalescing fallback yields an empty sequence when no chunk has set the list, so
	/// code enumerating keys through the interface gets no null.
	/// </summary>
	IEnumerable<IKey> GBX.NET.Engines.Game.CGameCtnMediaBlock.IHasKeys.Keys => Keys ?? [];

	internal override IChunk NewChunk(uint chunkId)
	{
		return chunkId switch
		{
			0x030A6000 => new Chunk030A6000(),
			0x030A6001 => new Chunk030A6001(),
			_ => base.NewChunk(chunkId),
		};
	}

	#region Chunks

	/// <summary>
	/// CGameCtnMediaBlockMusicEffect 0x000 chunk
	/// </summary>
	public class Chunk030A6000 : Chunk<CGameCtnMediaBlockMusicEffect>
	{
		/// <summary>
		/// CGameCtnMediaBlockMusicEffect 0x000 chunk ID (0x030A6000)
		/// </summary>
		public override uint Id => 0x030A6000;

		public override GameVersion GameVersion
			=> GameVersion.TMSX
			| GameVersion.TMNESWC
			| GameVersion.TMU
			| GameVersion.VSK5;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnMediaBlockMusicEffect n, GbxReaderWriter rw)
		{
			// No version is passed, so each key handles only its time and music volume.
			// SoundVolume keeps its default value.
			rw.ListReadableWritable(ref n.keys);
		}
	}

	/// <summary>
	/// CGameCtnMediaBlockMusicEffect 0x001 chunk
	/// </summary>
	public class Chunk030A6001 : Chunk<CGameCtnMediaBlockMusicEffect>
	{
		/// <summary>
		/// CGameCtnMediaBlockMusicEffect 0x001 chunk ID (0x030A6001)
		/// </summary>
		public override uint Id => 0x030A6001;

		public override GameVersion GameVersion
			=> GameVersion.TMF
			| GameVersion.TMT
			| GameVersion.MP4
			| GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameCtnMediaBlockMusicEffect n, GbxReaderWriter rw)
		{
			// Version 1 adds soundVolume to each key, so every key spans three values instead of
			// two.
			rw.ListReadableWritable(ref n.keys, version: 1);
		}
	}

	#endregion

	#region Key

	/// <summary>
	/// $iMusique key
	/// </summary>
	public partial class Key : IKey, IReadableWritable, IReadable, IWritable, IDeepCloneable
	{
		private TimeSingle time;
		private float musicVolume;
		private float soundVolume;

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((Key)clone).time = context.Clone(time);
			((Key)clone).musicVolume = context.Clone(musicVolume);
			((Key)clone).soundVolume = context.Clone(soundVolume);
		}

		/// <summary>
		/// Timestamp from 0:00:00
		/// </summary>
		public TimeSingle Time { get => time; set => time = value; }

		/// <summary>
		/// Relative volume (0 - 1)
		/// </summary>
		public float MusicVolume { get => musicVolume; set => musicVolume = value; }

		/// <summary>
		/// Relative volume (0 - 1)
		/// </summary>
		public float SoundVolume { get => soundVolume; set => soundVolume = value; }

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (Key)MemberwiseClone();
			// The clone is registered before its fields are copied, so the context already maps
			// this key to its clone during the copy.
			context.Register(this, clone);

			DeepCloneArchiveFields(clone, context);

			return clone;
		}

		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.TimeSingle(ref time);
			rw.Single(ref musicVolume);

			// For example, v = 0 handles two values and v = 1 handles three. The order is always
			// time, then music volume, then sound volume.
			if (v >= 1)
			{
				rw.Single(ref soundVolume);
			}
		}

		public virtual void Read(GbxReader r, int v = 0)
		{
			// Read and Write route through ReadWrite so both use one field order, which keeps the
			// read and write layouts the same.
			using var rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}

		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}
	}

	#endregion
}
