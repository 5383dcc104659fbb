/*
 * Reads or writes a single shader reference and keeps it on the chunk, leaving every node field
 * untouched. The property resolves the stored NodeRef on get and stores an embedded node on set,
 * while EnumerateReferences and NodeRefView expose the same reference under the name U01 after any
 * references from the base class.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// legacy dead zone shader
	/// ID: 0x7022004
	/// </summary>
	[Chunk(0x07022004, "legacy dead zone shader")]
	public class Chunk07022004 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022004;

		/// <summary>
		/// Getting returns null when no reference is held; setting goes through
		/// NodeRef.SetEmbedded.
		/// </summary>
		private NodeRef<CPlugShaderGeneric>? U01Ref;
		public CPlugShaderGeneric? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		public NodeRefView References => new(this);
		public sealed override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var kvp in base.EnumerateReferences())
			{
				yield return kvp;
			}

			yield return new KeyValuePair<string, NodeRef>(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
		}

		/// <summary>
		/// A helper struct to access all <see cref="NodeRef{T}"/> instances in this chunk.
		/// </summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk07022004 owner;

			internal NodeRefView(Chunk07022004 owner) => this.owner = owner;

			public NodeRef<CPlugShaderGeneric> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022004)clone).U01Ref = context.Clone(U01Ref);
		}

		/// <summary>
		/// The whole chunk is this one reference.
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref U01Ref);
		}
	}
}
