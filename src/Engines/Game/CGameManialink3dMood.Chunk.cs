/*
 * Maps chunk ids of a CGameManialink3dMood node to chunk objects, and defines two chunks whose
 * ReadWrite bodies move the same vector, float and image-reference fields between the data and the
 * node. The two chunks differ only in their id and in the game versions they are tagged with. Both
 * fill the same node fields, while each keeps its own Version and U01. In each ReadWrite the
 * version is handled first, because it decides whether the trailing fields are present.
 */
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Engines.Game;

public partial class CGameManialink3dMood
{
    /// <summary>
    /// Ids other than the two listed go to the base class, which decides what to create for them.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0316F000 => new Chunk0316F000(),
        0x0317E000 => new Chunk0317E000(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// CGameManialink3dMood 0x000 chunk
    /// </summary>
    public partial class Chunk0316F000 : Chunk<CGameManialink3dMood>, IVersionable
    {
        public int Version { get; set; }
        /// <summary>
        /// Present only when Version is 1 or more; a version 0 chunk leaves it at whatever value it
        /// already held.
        /// </summary>
        public bool U01;

        public override uint Id => 0x0316F000;

        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4;

        /// <summary>
        /// The casts assume clone is a Chunk0316F000; any other chunk type makes them throw
        /// InvalidCastException.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0316F000)clone).Version = context.Clone<int>(Version);
            ((Chunk0316F000)clone).U01 = context.Clone<bool>(U01);
        }
        
        public override void ReadWrite(CGameManialink3dMood n, GbxReaderWriter rw)
        {
            // The version comes first in the data, and anything above 1 is rejected before any
            // node field is touched, so an unknown layout never half-fills the node.
            rw.VersionInt32(this);
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);
            
            // The order of these calls is the field order in the chunk data; moving, adding or
            // dropping one shifts every later value.
            rw.Vec3(ref n.lAmbient_LinearRgb);
            rw.Vec3(ref n.lDir0_LinearRgb);
            rw.Single(ref n.lDir0_Intens);
            rw.Single(ref n.lDir0_DirTheta);
            rw.Single(ref n.lDir0_DirPhi);
            rw.Vec3(ref n.lDir1_LinearRgb);
            rw.Single(ref n.lDir1_Intens);
            rw.Single(ref n.lDir1_DirTheta);
            rw.Single(ref n.lDir1_DirPhi);
            rw.Vec3(ref n.lBall_LinearRgb);
            rw.Single(ref n.lBall_Intens);
            rw.Single(ref n.lBall_Radius);
            rw.Vec3(ref n.cloudsRgbMinLinear);
            rw.Vec3(ref n.cloudsRgbMaxLinear);
            rw.Vec3(ref n.fogColorSrgb);
            
            // The node is written to by ref, so reading a second chunk of this node overwrites
            // these same fields.
            rw.NodeRef<CPlugFileImg>(ref n.fidImageSkyGradientVRef);

            // Version 0 ends after the sky gradient reference; version 1 adds the clouds image
            // reference and then U01.
            if (Version >= 1)
            {
                rw.NodeRef<CPlugFileImg>(ref n.fidImageCloudsMinMaxDayTimeRef);
                rw.Boolean(ref U01);
            }
        }
    }

    /// <summary>
    /// CGameManialink3dMood 0x000 chunk
    /// </summary>
    public partial class Chunk0317E000 : Chunk<CGameManialink3dMood>, IVersionable
    {
        public int Version { get; set; }
        public bool U01;

        public override uint Id => 0x0317E000;

        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// The casts require clone to be a Chunk0317E000; only Version and U01 are copied, since
        /// the other values live on the node.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0317E000)clone).Version = context.Clone<int>(Version);
            ((Chunk0317E000)clone).U01 = context.Clone<bool>(U01);
        }
        
        public override void ReadWrite(CGameManialink3dMood n, GbxReaderWriter rw)
        {
            // Same check as the other chunk: version 2 or higher throws before any node field is
            // read or written.
            rw.VersionInt32(this);
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);
            
            rw.Vec3(ref n.lAmbient_LinearRgb);
            rw.Vec3(ref n.lDir0_LinearRgb);
            rw.Single(ref n.lDir0_Intens);
            rw.Single(ref n.lDir0_DirTheta);
            rw.Single(ref n.lDir0_DirPhi);
            rw.Vec3(ref n.lDir1_LinearRgb);
            rw.Single(ref n.lDir1_Intens);
            rw.Single(ref n.lDir1_DirTheta);
            rw.Single(ref n.lDir1_DirPhi);
            rw.Vec3(ref n.lBall_LinearRgb);
            rw.Single(ref n.lBall_Intens);
            rw.Single(ref n.lBall_Radius);
            rw.Vec3(ref n.cloudsRgbMinLinear);
            rw.Vec3(ref n.cloudsRgbMaxLinear);
            rw.Vec3(ref n.fogColorSrgb);
            
            rw.NodeRef<CPlugFileImg>(ref n.fidImageSkyGradientVRef);

            // Version 0 stops here; version 1 appends the second image reference and U01, in that
            // order.
            if (Version >= 1)
            {
                rw.NodeRef<CPlugFileImg>(ref n.fidImageCloudsMinMaxDayTimeRef);
                rw.Boolean(ref U01);
            }
        }
    }
}
