/*
 * Reads or writes, in one fixed order, the node's six layout sizes and four ruler and cursor
 * colors, plus six unnamed floats and four shader references kept on the chunk itself. Each shader
 * reference is stored as a NodeRef; the public properties resolve it on get and store an embedded
 * node on set. EnumerateReferences and the NodeRefView struct expose the same four references by
 * name for code that walks or edits references. Cloning copies the floats and references through
 * the clone context.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// legacy sizes, ruler colors and shaders
	/// ID: 0x7022000
	/// </summary>
	[Chunk(0x07022000, "legacy sizes, ruler colors and shaders")]
	public class Chunk07022000 : Chunk<CControlTimeLine2>
	{
		/// <summary>
		/// These six floats live on the chunk, not the node, and sit in the stream between the
		/// ruler colors and the shader references.
		/// </summary>
		public float U01;
		public float U02;
		public float U03;
		public float U04;
		public float U05;
		public float U06;

		public override uint Id => 0x07022000;

		private NodeRef<CPlugShaderGeneric>? U07Ref;
		/// <summary>
		/// Getting resolves the stored reference, and null stays null; setting goes through
		/// NodeRef.SetEmbedded with the backing field.
		/// </summary>
		public CPlugShaderGeneric? U07 { get => U07Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U07Ref, value); }

		private NodeRef<CPlugShaderGeneric>? U08Ref;
		public CPlugShaderGeneric? U08 { get => U08Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U08Ref, value); }

		private NodeRef<CPlugShaderGeneric>? U09Ref;
		public CPlugShaderGeneric? U09 { get => U09Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U09Ref, value); }

		private NodeRef<CPlugShaderGeneric>? U10Ref;
		public CPlugShaderGeneric? U10 { get => U10Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U10Ref, value); }

		/// <summary>
		/// Returns a new view over this chunk each time; the view holds only the owner reference.
		/// </summary>
		public NodeRefView References => new(this);
		/// <summary>
		/// Yields the base references first, then the four shader references in stream order, each
		/// keyed by its property name.
		/// </summary>
		public sealed override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var kvp in base.EnumerateReferences())
			{
				yield return kvp;
			}

			yield return new KeyValuePair<string, NodeRef>(nameof(U07), NodeRef.GetOrCreate(ref U07Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U08), NodeRef.GetOrCreate(ref U08Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U09), NodeRef.GetOrCreate(ref U09Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U10), NodeRef.GetOrCreate(ref U10Ref));
		}

		/// <summary>
		/// A helper struct to access all <see cref="NodeRef{T}"/> instances in this chunk.
		/// </summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk07022000 owner;

			internal NodeRefView(Chunk07022000 owner) => this.owner = owner;

			public NodeRef<CPlugShaderGeneric> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);

			public NodeRef<CPlugShaderGeneric> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);

			public NodeRef<CPlugShaderGeneric> U09 => NodeRef.GetOrCreate(ref owner.U09Ref);

			public NodeRef<CPlugShaderGeneric> U10 => NodeRef.GetOrCreate(ref owner.U10Ref);
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			// Base fields first, then the six floats, then the four reference slots, each through
			// the context.
			base.DeepCloneFields(clone, context);

			((Chunk07022000)clone).U01 = context.Clone(U01);
			((Chunk07022000)clone).U02 = context.Clone(U02);
			((Chunk07022000)clone).U03 = context.Clone(U03);
			((Chunk07022000)clone).U04 = context.Clone(U04);
			((Chunk07022000)clone).U05 = context.Clone(U05);
			((Chunk07022000)clone).U06 = context.Clone(U06);
			((Chunk07022000)clone).U07Ref = context.Clone(U07Ref);
			((Chunk07022000)clone).U08Ref = context.Clone(U08Ref);
			((Chunk07022000)clone).U09Ref = context.Clone(U09Ref);
			((Chunk07022000)clone).U10Ref = context.Clone(U10Ref);
		}

		/// <summary>
		/// One method serves both reading and writing, so the order of these calls is the byte
		/// layout of the chunk: six node floats, four node colors, six chunk floats, then four node
		/// references.
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			rw.Single(ref n.width);
			rw.Single(ref n.height);
			rw.Single(ref n.trackHeight);
			rw.Single(ref n.rulerHeight);
			rw.Single(ref n.timeCursorWidth);
			rw.Single(ref n.timeCursorHeight);
			rw.Vec4(ref n.rulerLinesColorBig);
			rw.Vec4(ref n.rulerLinesColorSmall);
			rw.Vec4(ref n.trackSeparationColor);
			rw.Vec4(ref n.timeCursorLineColor);
			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
			rw.Single(ref U05);
			rw.Single(ref U06);
			rw.NodeRef(ref U07Ref);
			rw.NodeRef(ref U08Ref);
			rw.NodeRef(ref U09Ref);
			rw.NodeRef(ref U10Ref);
		}
	}
}
