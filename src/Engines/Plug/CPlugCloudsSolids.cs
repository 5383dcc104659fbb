/*
 * Models a node that holds a list of references to solid nodes and a two-component grid size, each
 * stored by its own chunk. When a file is parsed, NewChunk maps each chunk id to a chunk class
 * whose ReadWrite fills the matching private field directly, and unknown ids go to the base class.
 * EnumerateReferences and NodeRefView expose the same solid list for walking references.
 * DeepCloneFields copies both fields after the base fields.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System.Collections.Generic;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugCloudsSolids (0x09183000)
/// </summary>
[Class(0x09183000)]
public class CPlugCloudsSolids : CFunc, IClass, Interfaces.Plug.IPlugCloudsSolids, Interfaces.Plug.IPlugCloudsSolidsTM2020
{
    #region Fields

    /// <summary>
    /// Stays null until chunk 0x09183000 is read or the property is set; enumeration and the view
    /// treat null as having no entries.
    /// </summary>
    private NodeRefList<CPlugSolid>? solidFids;
    private Vec2 gridSizeXZ;

    #endregion

    #region Properties

    [Hexadecimal]
    public static new uint Id => 0x09183000;

    [AppliedWithChunk<Chunk09183000>(sinceVersion: 0)]
    public NodeRefList<CPlugSolid>? SolidFids { get => solidFids; set => solidFids = value; }

    internal NodeRefList<CPlugSolid>? GetSolidFidsInterfaceReferences() => solidFids;

    [AppliedWithChunk<Chunk09183001>(sinceVersion: 0)]
    public Vec2 GridSizeXZ { get => gridSizeXZ; set => gridSizeXZ = value; }

    public NodeRefView References => new NodeRefView(this);
    
    #endregion

    #region Methods

    internal override uint GetId() => Id;

    #region IEnumerable

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Base references are yielded first, so the parent's entries come before this class's.
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        if (solidFids is not null)
        {
            // Keys carry each item's position, so a three-item list yields SolidFids[0],
            // SolidFids[1] and SolidFids[2].
            for (var i = 0; i < solidFids.Count; i++)
                yield return new($"SolidFids[{i}]", solidFids.Get(i));
        }
    }

    #endregion
    
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast assumes the clone was created as this same type.
        var c = (CPlugCloudsSolids)clone;
        c.solidFids = context.Clone(solidFids);
        c.gridSizeXZ = context.Clone(gridSizeXZ);
    }

    /// <summary>
    /// Each id here must match the Id returned by the chunk class it creates.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x09183000 => new Chunk09183000(),
        0x09183001 => new Chunk09183001(),
        _ => base.NewChunk(chunkId)
    };

    #endregion

    #region Structs

    public readonly struct NodeRefView
    {
        private readonly CPlugCloudsSolids owner;

        internal NodeRefView(CPlugCloudsSolids owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Returns null when no list is set, and otherwise the list's references as a read-only
        /// list.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugSolid>>? SolidFids => owner.solidFids?.References;
    }

    #endregion

    #region Chunks

    /// <summary>
    /// CPlugCloudsSolids 0x000 chunk
    /// </summary>
    [Chunk(0x09183000, "SolidFids")]
    public class Chunk09183000 : Chunk<CPlugCloudsSolids>
    {
        public override uint Id => 0x09183000;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CPlugCloudsSolids n, GbxReaderWriter rw)
        {
            // One call serves both reading and writing, and its returned list is stored back into
            // the field.
            n.solidFids = rw.ListNodeRef(n.solidFids);
        }
    }

    /// <summary>
    /// CPlugCloudsSolids 0x001 chunk
    /// </summary>
    [Chunk(0x09183001, "GridSizeXZ")]
    public class Chunk09183001 : Chunk<CPlugCloudsSolids>
    {
        public override uint Id => 0x09183001;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CPlugCloudsSolids n, GbxReaderWriter rw)
        {
            // The field is passed by reference so the same call can fill it on read or emit it on
            // write.
            rw.Vec2(ref n.gridSizeXZ);
        }
    }

    #endregion
}
