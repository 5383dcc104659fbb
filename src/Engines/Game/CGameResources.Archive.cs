/*
 * Holds a name and a node reference as one entry, with a single ReadWrite that defines the layout
 * for both reading and writing. Read and Write only wrap their reader or writer in a
 * GbxReaderWriter and delegate to it.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Game;

public partial class CGameResources : CMwNod
{
	public partial class NamedNod : IReadableWritable, IDeepCloneable
	{
		private string? name;
		private NodeRef<CMwNod>? nodeRef;

		public string? Name
		{
			get => name; set => name = value;
		}

		public CMwNod? Node
		{
			get => nodeRef?.Resolve(); set => NodeRef.SetEmbedded(ref nodeRef, value);
		}

		public NodeRefView References => new(this);

		public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new("Node", NodeRef.GetOrCreate<CMwNod>(ref nodeRef));
		}

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var value = (NamedNod)MemberwiseClone();
			// Registered before the fields are cloned, so the context already maps this entry to
			// its copy while the name and reference are being copied.
			context.Register(this, value);
			DeepCloneArchiveFields(value, context);
			return value;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			var value = (NamedNod)clone;
			value.name = context.Clone(name);
			value.nodeRef = context.Clone(nodeRef);
		}

		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			// The layout is the name as an Id, then the node reference; swapping the two calls
			// would misread every entry.
			rw.Id(ref name);
			rw.NodeRef(ref nodeRef);
		}

		public virtual void Read(GbxReader r, int v = 0)
		{
			using var rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}

		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}

		/// <summary>Boxes fields without constructing objects.</summary>
		public readonly struct NodeRefView
		{
			private readonly NamedNod owner;

			internal NodeRefView(NamedNod owner) { this.owner = owner; }

			public NodeRef<CMwNod> Node
			{
				get => NodeRef.GetOrCreate(ref owner.nodeRef);
			}
		}
	}
}
