/*
 * Represents a sleep command node (ID 0x01082000) that holds one node reference to a numeric
 * expression giving its time. Chunk 0x01082000 reads that reference into timeRef, and the Time
 * property resolves it. The explicit implementations of IMwCmdSleep and of each game-version
 * IMwCmdSleepMembers1 variant all go through Time, so they share one stored value.
 * EnumerateReferences, the References view and DeepCloneFields work on the same timeRef field.
 */
using System;
using System.Collections.Generic;

using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Attributes;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdSleep (0x01082000)
/// </summary>
[Node(0x01082000), WritingNotSupported]
[NodeExtension("Sleep")]
public partial class CMwCmdSleep : CMwCmdInst, IClass, IMwCmdSleep, IMwCmdSleepMembers1<IMwCmdExpNumTM10>, IMwCmdSleepMembers1<IMwCmdExpNumTMPU>, IMwCmdSleepMembers1<IMwCmdExpNumTMSX>, IMwCmdSleepMembers1<IMwCmdExpNumTMNESWC>, IMwCmdSleepMembers1<IMwCmdExpNumTMU>, IMwCmdSleepMembers1<IMwCmdExpNumTMF>
{
    /// <summary>
    /// Time, the reference view, EnumerateReferences, DeepCloneFields and the chunk all share this
    /// field; the chunk writes it by ref.
    /// </summary>
    private NodeRef<CMwCmdExpNum>? timeRef;

    public static new uint Id => 0x01082000;

    internal override uint GetId() => Id;

	/// <summary>
	/// Reading resolves the stored reference and gives null when none is stored. Writing hands the
	/// node to NodeRef.SetEmbedded.
	/// </summary>
	public CMwCmdExpNum? Time { get => timeRef?.Resolve(); set => NodeRef.SetEmbedded(ref timeRef, value); }

	/// <summary>
	/// The setter accepts null, which clears Time, or a CMwCmdExpNum. Any other IMwCmdExpNum
	/// implementation throws ArgumentException, because only the concrete node type can be stored.
	/// </summary>
	IMwCmdExpNum? IMwCmdSleep.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// The same rule holds here and for each variant below: the getter returns the same Time
	/// object, and the setter takes only null or a CMwCmdExpNum.
	/// </summary>
	IMwCmdExpNumTM10? IMwCmdSleepMembers1<IMwCmdExpNumTM10>.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMwCmdExpNumTMPU? IMwCmdSleepMembers1<IMwCmdExpNumTMPU>.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMwCmdExpNumTMSX? IMwCmdSleepMembers1<IMwCmdExpNumTMSX>.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMwCmdExpNumTMNESWC? IMwCmdSleepMembers1<IMwCmdExpNumTMNESWC>.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMwCmdExpNumTMU? IMwCmdSleepMembers1<IMwCmdExpNumTMU>.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMwCmdExpNumTMF? IMwCmdSleepMembers1<IMwCmdExpNumTMF>.Time
	{
		get => Time;
		set => Time = value is null ? null : value is CMwCmdExpNum result
			? result : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var pair in base.EnumerateReferences())
		{
			yield return pair;
		}

		// The Time entry follows all base entries and is yielded even when timeRef is null.
		yield return new KeyValuePair<string, NodeRef>("Time", NodeRef.GetOrCreate(ref timeRef));
	}

	/// <summary>
	/// Accessor for node-to-node references.
	/// </summary>
	public NodeRefView References => new(this);

	public readonly partial struct NodeRefView
	{
		private readonly CMwCmdSleep owner;

		internal NodeRefView(CMwCmdSleep owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// This works on the owner's field by ref, so the view reflects the node's current
		/// reference.
		/// </summary>
		public NodeRef<CMwCmdExpNum> Time => NodeRef.GetOrCreate(ref owner.timeRef);
	}

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CMwCmdSleep)clone).timeRef = context.Clone(timeRef);
    }

	public CMwCmdSleep()
	{

	}

    /// <summary>
    /// A chunk ID equal to the class ID maps to Chunk01082000; every other ID goes to CMwCmdInst.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x01082000 => new Chunk01082000(),
            _ => base.NewChunk(chunkId),
        };
    }

    /// <summary>
    /// 0x000 chunk
    /// </summary>
    [Chunk(0x01082000)]
    public class Chunk01082000 : Chunk<CMwCmdSleep>
    {
        public override uint Id => 0x01082000;

        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMU | GameVersion.TMNESWC | GameVersion.TMF | GameVersion.VSK5;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The whole chunk body is one node reference, read or written directly into the node's
        /// timeRef.
        /// </summary>
        public override void ReadWrite(CMwCmdSleep n, GbxReaderWriter rw)
        {
			rw.NodeRef(ref n.timeRef);
        }
    }
}
