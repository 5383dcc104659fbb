/*
 * Represents a procedure command node (ID 0x01097000) whose data comes from chunk 0x01097002.
 * NewChunk maps that chunk ID to Chunk01097002 and passes every other ID to the base class. The
 * chunk's ReadWrite fills the node's private parameter and arguments fields, plus a U01 reference
 * that the chunk keeps for itself. EnumerateReferences and the References view expose the argument
 * references. DeepCloneFields copies both node fields into a clone after the base fields are
 * copied.
 */
using System.Collections.Generic;

using GBX.NET.Serialization;
using GBX.NET.Serialization.Attributes;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdProc (0x01097000)
/// </summary>
[Node(0x01097000), WritingNotSupported]
[NodeExtension("ProcEdit")]
public partial class CMwCmdProc : CMwCmdInst, IClass
{
    /// <summary>
    /// Chunk01097002.ReadWrite fills this private field directly through its node argument.
    /// </summary>
    private CMwCmdExpClassParam.ParamArchive? parameter;
    /// <summary>
    /// This stays null until the chunk or the Arguments setter assigns a list.
    /// </summary>
    private NodeRefList<CMwCmdExp>? arguments;

    public static new uint Id => 0x01097000;

    internal override uint GetId() => Id;

	public CMwCmdExpClassParam.ParamArchive? Parameter { get => parameter; set => parameter = value; }
	public NodeRefList<CMwCmdExp>? Arguments { get => arguments; set => arguments = value; }

	/// <summary>
	/// Base entries come first, then one entry per argument, named by its index. For example, three
	/// arguments give Arguments[0], Arguments[1] and Arguments[2]. Nothing is added when arguments
	/// is null.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var pair in base.EnumerateReferences())
		{
			yield return pair;
		}

		if (arguments is not null)
		{
			for (var i = 0; i < arguments.Count; i++)
			{
				yield return new KeyValuePair<string, NodeRef>($"Arguments[{i}]", arguments.Get(i));
			}
		}
	}

	/// <summary>
	/// Accessor for node-to-node references.
	/// </summary>
	public NodeRefView References => new(this);

	public readonly partial struct NodeRefView
	{
		private readonly CMwCmdProc owner;

		internal NodeRefView(CMwCmdProc owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// This is null whenever the node has no argument list.
		/// </summary>
		public IReadOnlyList<NodeRef<CMwCmdExp>>? Arguments => owner.arguments?.References;
	}

    /// <summary>
    /// The casts assume clone is a CMwCmdProc; the base fields are copied before this class's two
    /// fields.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CMwCmdProc)clone).parameter = context.Clone(parameter);
        ((CMwCmdProc)clone).arguments = context.Clone(arguments);
    }

	public CMwCmdProc()
	{

	}

    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x01097002 => new Chunk01097002(),
            _ => base.NewChunk(chunkId),
        };
    }

    /// <summary>
    /// 0x002 chunk
    /// </summary>
    [Chunk(0x01097002)]
    public partial class Chunk01097002 : Chunk<CMwCmdProc>
    {
        /// <summary>
        /// This reference is stored on the chunk, not on the node, so it can only be reached
        /// through the chunk's U01 property, its view or its enumeration.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;

        public override uint Id => 0x01097002;

        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMU | GameVersion.TMNESWC | GameVersion.TMF | GameVersion.VSK5;

        public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

        /// <summary>
        /// Accessor for node-to-node references.
        /// </summary>
        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences())
            {
                yield return pair;
            }

            // Unlike the node's Arguments, a U01 entry is yielded on every call, with the field
            // passed by ref to NodeRef.GetOrCreate.
            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        public readonly partial struct NodeRefView
        {
            private readonly Chunk01097002 owner;

            internal NodeRefView(Chunk01097002 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk01097002)clone).U01Ref = context.Clone(U01Ref);
        }

        /// <summary>
        /// These three calls run in sequence, so their order is the field order in the chunk data,
        /// and reordering them would misalign the data. ListNodeRef returns a list that replaces
        /// n.arguments, while the other two fields are updated through ref.
        /// </summary>
        public override void ReadWrite(CMwCmdProc n, GbxReaderWriter rw)
        {
	        rw.ReadableWritable(ref n.parameter);
	        n.arguments = rw.ListNodeRef(n.arguments);
			rw.NodeRef(ref U01Ref);
        }
    }
}
