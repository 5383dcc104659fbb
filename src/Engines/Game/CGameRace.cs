/*
 * Defines the Gbx node class 0x03073000, which extends the playground class with one node
 * reference, InterfaceFid. The property, the References view, reference enumeration, deep cloning
 * and chunk 0x03073000 all read or write the same private reference field. The chunk reads or
 * writes an id string and then that reference.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;

using System.Diagnostics.CodeAnalysis;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameRace (0x03073000)
/// </summary>
public partial class CGameRace : CGamePlayground, IClass
{
    private NodeRef<CMwNod>? interfaceFidRef;

    public static new uint Id => 0x03073000;

    internal override uint GetId() => Id;

    #region Refs

    #region InterfaceFid

    public CMwNod? InterfaceFid
    {
        // Yields null while no reference field exists; otherwise it resolves the stored reference.
        get => interfaceFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref interfaceFidRef!, value);
    }

    #endregion

    public readonly partial struct NodeRefView
    {
        /// <summary>
        /// The view keeps the owning node so it can pass that node's field by ref and work on the
        /// same storage as the property.
        /// </summary>
        private readonly CGameRace owner;

        internal NodeRefView(CGameRace owner)
        {
            this.owner = owner;
        }

        #region InterfaceFid

        public NodeRef<CMwNod> InterfaceFid => NodeRef.GetOrCreate(ref owner.interfaceFidRef);

        #endregion
    }

    public NodeRefView References => new(this);

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var item in base.EnumerateReferences())
            yield return item;

        // Base references come first, and this class's single entry is appended after them.
        yield return new KeyValuePair<string, NodeRef>(nameof(InterfaceFid), NodeRef.GetOrCreate(ref interfaceFidRef));
    }

    #endregion

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast relies on the clone having this same runtime type.
        var c = (CGameRace)clone;

        c.interfaceFidRef = context.Clone<NodeRef<CMwNod>>(interfaceFidRef);
    }

    internal override IChunk? NewChunk(uint chunkId)
    {
        // Unrecognised chunk ids fall through to the base class's chunk lookup.
        return chunkId switch
        {
            0x03073000 => new Chunk03073000(),
            _ => base.NewChunk(chunkId),
        };
    }

    public partial class Chunk03073000 : Chunk<CGameRace>
    {
        public string? U01;

        public override uint Id => 0x03073000;

        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP4;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk03073000)clone;

            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CGameRace n, GbxReaderWriter rw)
        {
            // The order is part of the format: the id comes before the node reference, and
            // swapping the two calls would misalign the stream.
            rw.Id(ref U01!);
            rw.NodeRef(ref n.interfaceFidRef);
        }
    }
}
