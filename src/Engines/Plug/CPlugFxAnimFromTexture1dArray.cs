/*
 * A versioned node holding an array of Elem records, identified by class id 0x09149000 through
 * GetId. ReadWrite handles both directions, and every other entry point, including the
 * parameterless override with v of 0, funnels into it.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Plug;

public partial class CPlugFxAnimFromTexture1dArray : CMwNod, IClass, IReadableWritable, IVersionable
{
	public int Version { get; set; }
	private Elem[] elems;

	public override void ReadWrite(GbxReaderWriter rw) => ReadWrite(rw, 0);

	public static uint Id => 0x09149000;

	internal override uint GetId() => Id;

	public Elem[] Elems
	{
		get => elems;
		set => elems = value;
	}

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
		var target = (CPlugFxAnimFromTexture1dArray)clone;
		target.Version = context.Clone(Version);
		target.elems = context.CloneArray(elems);
	}

	public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
	{
		rw.VersionInt32(this);
		// Comes after VersionInt32 so that, when reading, the version just read is passed to each
		// Elem as v.
		rw.ArrayReadableWritable(ref elems, false, Version);
	}

	/// <inheritdoc/>
	public virtual void Read(GbxReader r, int v = default)
	{
		using var rw = new GbxReaderWriter(r, true);
		ReadWrite(rw, v);
	}

	/// <inheritdoc/>
	public virtual void Write(GbxWriter w, int v = default)
	{
		using var rw = new GbxReaderWriter(w, true);
		ReadWrite(rw, v);
	}
}
