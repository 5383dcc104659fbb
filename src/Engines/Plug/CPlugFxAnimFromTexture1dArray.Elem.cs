/*
 * Models one element as a texture node reference plus minimum and maximum floats, serialized by
 * one ReadWrite used in both directions; Read and Write just wrap the reader or writer and call
 * it. The texture reference is reachable through the resolving Texture property, the References
 * view, and EnumerateReferences under the key "Texture".
 */
using GBX.NET.Serialization;
using System.Collections.Generic;

namespace GBX.NET.Engines.Plug;

public partial class CPlugFxAnimFromTexture1dArray
{
	public partial class Elem : IReadableWritable, IDeepCloneable
	{
		private NodeRef<CPlugFileImg>? textureRef;
		private float periodScMin;
		private float periodScMax;

		public CPlugFileImg? Texture
		{
			get => textureRef?.Resolve();
			set => NodeRef.SetEmbedded(ref textureRef, value);
		}

		public float PeriodScMin
		{
			get => periodScMin;
			set => periodScMin = value;
		}

		public float PeriodScMax
		{
			get => periodScMax;
			set => periodScMax = value;
		}

		public NodeRefView References => new(this);

		public readonly partial struct NodeRefView
		{
			private readonly Elem owner;

			internal NodeRefView(Elem owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Passing the field by ref keeps a created reference on the owning Elem, not on this
			/// struct copy.
			/// </summary>
			public NodeRef<CPlugFileImg> Texture => NodeRef.GetOrCreate(ref owner.textureRef);
		}

		public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new KeyValuePair<string, NodeRef>("Texture", NodeRef.GetOrCreate(ref textureRef));
		}

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (Elem)MemberwiseClone();
			// Registering before cloning the fields lets the context map this Elem to its clone
			// while those fields are processed.
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);
			return clone;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			var target = (Elem)clone;
			target.textureRef = context.Clone(textureRef);
			target.periodScMin = context.Clone(periodScMin);
			target.periodScMax = context.Clone(periodScMax);
		}

		public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
		{
			// The order of these three calls is the binary layout for both reading and writing; v
			// is unused.
			rw.NodeRef(ref textureRef);
			rw.Single(ref periodScMin);
			rw.Single(ref periodScMax);
		}

		public virtual void Read(GbxReader r, int v = default)
		{
			using var rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}

		public virtual void Write(GbxWriter w, int v = default)
		{
			using var rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}
	}
}
