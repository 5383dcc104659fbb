/*
 * Reads or writes the node's key width and height, followed by three shader references that stay
 * on the chunk. The references are kept as NodeRef fields; the properties resolve them on get and
 * store embedded nodes on set. EnumerateReferences yields the base references and then these three
 * by name, and the NodeRefView struct gives direct access to the same NodeRef objects. Cloning
 * copies only the three references, since the two sizes belong to the node.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// legacy key size and shaders
	/// ID: 0x7022002
	/// </summary>
	[Chunk(0x07022002, "legacy key size and shaders")]
	public class Chunk07022002 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022002;

		private NodeRef<CPlugShaderGeneric>? U01Ref;
		/// <summary>
		/// Getting resolves the reference, or gives null when none is stored; setting stores an
		/// embedded node.
		/// </summary>
		public CPlugShaderGeneric? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		private NodeRef<CPlugShaderGeneric>? U02Ref;
		public CPlugShaderGeneric? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }

		private NodeRef<CPlugShaderGeneric>? U03Ref;
		public CPlugShaderGeneric? U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }

		public NodeRefView References => new(this);
		/// <summary>
		/// Base references come first, then U01, U02 and U03 in the order they appear in the
		/// stream.
		/// </summary>
		public sealed override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var kvp in base.EnumerateReferences())
			{
				yield return kvp;
			}

			yield return new KeyValuePair<string, NodeRef>(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U03), NodeRef.GetOrCreate(ref U03Ref));
		}

		/// <summary>
		/// A helper struct to access all <see cref="NodeRef{T}"/> instances in this chunk.
		/// </summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk07022002 owner;

			internal NodeRefView(Chunk07022002 owner) => this.owner = owner;

			public NodeRef<CPlugShaderGeneric> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);

			public NodeRef<CPlugShaderGeneric> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

			public NodeRef<CPlugShaderGeneric> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022002)clone).U01Ref = context.Clone(U01Ref);
			((Chunk07022002)clone).U02Ref = context.Clone(U02Ref);
			((Chunk07022002)clone).U03Ref = context.Clone(U03Ref);
		}

		/// <summary>
		/// Byte layout: key width, key height, then the three references; the sizes go into the
		/// node, the references into this chunk.
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			rw.Single(ref n.keyWidth);
			rw.Single(ref n.keyHeight);
			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref U03Ref);
		}
	}
}
