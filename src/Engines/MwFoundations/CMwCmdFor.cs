/*
 * Models a for-loop command node: a loop variable name, minimum and maximum expression nodes, and
 * a body block node. Data enters and leaves through the single chunk 0x01035000, whose ReadWrite
 * handles the name and then the three node references in a fixed order. The public properties
 * resolve the stored references when read. EnumerateReferences and NodeRefView expose the same
 * three reference fields under the names Min, Max and Block. Explicit interface members route
 * every per-game-version Block interface onto the one CMwCmdBlock property.
 */
using GBX.NET.Interfaces.MwFoundations;
namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// Class ID: 0x01035000
/// </summary>
public partial class CMwCmdFor : CMwCmdInst, IClass, IMwCmdFor, IMwCmdForMembers1<IMwCmdBlockTM10>, IMwCmdForMembers1<IMwCmdBlockTMPU>, IMwCmdForMembers1<IMwCmdBlockTMSX>, IMwCmdForMembers1<IMwCmdBlockTMNESWC>, IMwCmdForMembers1<IMwCmdBlockTMU>, IMwCmdForMembers1<IMwCmdBlockVSK5>, IMwCmdForMembers1<IMwCmdBlockTMF>
{
	/// <summary>
	/// The constructor does not set this, so it stays null until a chunk is read or VariableName is
	/// assigned.
	/// </summary>
	private string variableName;
	private NodeRef<CMwCmdExp>? minRef;
	private NodeRef<CMwCmdExp>? maxRef;
	private NodeRef<CMwCmdBlock>? blockRef;

	#region Static properties

	public static uint Id => 0x01035000;

	#endregion

	#region Overridden properties

	internal override uint GetId() => Id;

	#endregion

	#region Properties

	public string VariableName { get => variableName; set => variableName = value; }
	/// <summary>
	/// When minRef is null, the getter returns null without calling Resolve; Max and Block work the
	/// same way.
	/// </summary>
	public CMwCmdExp? Min { get => minRef?.Resolve(); set => NodeRef.SetEmbedded(ref minRef, value); }
	public CMwCmdExp? Max { get => maxRef?.Resolve(); set => NodeRef.SetEmbedded(ref maxRef, value); }
	public CMwCmdBlock? Block { get => blockRef?.Resolve(); set => NodeRef.SetEmbedded(ref blockRef, value); }

	/// <summary>
	/// Each access builds a new view over this node, so the view holds no state of its own.
	/// </summary>
	public NodeRefView References => new(this);

	#endregion

	#region Methods

	/// <summary>
	/// Yields the base class references first, then Min, Max and Block in that order. Each field is
	/// passed by ref to GetOrCreate, so this call can assign a field that was null.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var reference in base.EnumerateReferences())
		{
			yield return reference;
		}
		yield return new KeyValuePair<string, NodeRef>(nameof(Min), NodeRef.GetOrCreate(ref minRef));
		yield return new KeyValuePair<string, NodeRef>(nameof(Max), NodeRef.GetOrCreate(ref maxRef));
		yield return new KeyValuePair<string, NodeRef>(nameof(Block), NodeRef.GetOrCreate(ref blockRef));
	}

	/// <summary>
	/// Base fields are cloned first. The cast below throws InvalidCastException if the clone is not
	/// a CMwCmdFor.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		var c = (CMwCmdFor)clone;
		c.variableName = context.Clone(variableName);
		c.minRef = context.Clone(minRef);
		c.maxRef = context.Clone(maxRef);
		c.blockRef = context.Clone(blockRef);
	} 

	#endregion

	#region Constructors

	public CMwCmdFor()
	{
	}

	#endregion

	#region Chunks

	/// <summary>
	/// Only chunk ID 0x01035000 is handled here; any other ID falls through to the base class.
	/// </summary>
	internal override GBX.NET.Serialization.Chunking.IChunk NewChunk(uint chunkId)
	{
		return chunkId switch
		{
			0x01035000 => new Chunk01035000(),
			_ => base.NewChunk(chunkId),
		};
	}

	public class Chunk01035000 : GBX.NET.Serialization.Chunking.Chunk<CMwCmdFor>
	{
		public override uint Id => 0x01035000;
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		internal override void DeepCloneFields(GBX.NET.Serialization.Chunking.Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// One method serves both reading and writing through ref parameters. The order here is the
		/// chunk's byte layout: the name, then min, max and block. Reordering these calls would
		/// misread existing data.
		/// </summary>
		public override void ReadWrite(CMwCmdFor n, GbxReaderWriter rw)
		{
			rw.String(ref n.variableName);
			rw.NodeRef(ref n.minRef);
			rw.NodeRef(ref n.maxRef);
			rw.NodeRef(ref n.blockRef);
		}
	}

	#endregion

	#region Explicit IMwCmdFor members

	/// <summary>
	/// Setting null clears the block. A non-null value that is not a CMwCmdBlock throws
	/// ArgumentException instead of being stored.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlock GBX.NET.Interfaces.MwFoundations.IMwCmdFor.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Every version-specific Block below reads and writes the same blockRef, so setting any of
	/// them replaces the block seen by all the others.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTM10 GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTM10>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMPU GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMPU>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMSX GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMSX>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMNESWC GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMNESWC>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMU GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMU>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockVSK5 GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockVSK5>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMF GBX.NET.Interfaces.MwFoundations.IMwCmdForMembers1<GBX.NET.Interfaces.MwFoundations.IMwCmdBlockTMF>.Block { get => Block; set => Block = value is null ? null : value as CMwCmdBlock ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	#endregion

	#region Reference views

	public readonly partial struct NodeRefView
	{
		/// <summary>
		/// The view reads and fills the owner's reference fields directly, so changes made through
		/// it land on the node itself.
		/// </summary>
		private readonly CMwCmdFor owner;

		internal NodeRefView(CMwCmdFor owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Passing owner.minRef by ref lets GetOrCreate store into the owner's field, even though
		/// the struct is readonly.
		/// </summary>
		public NodeRef<CMwCmdExp> Min => NodeRef.GetOrCreate(ref owner.minRef);
		public NodeRef<CMwCmdExp> Max => NodeRef.GetOrCreate(ref owner.maxRef);
		public NodeRef<CMwCmdBlock> Block => NodeRef.GetOrCreate(ref owner.blockRef);
	}

	#endregion
}
