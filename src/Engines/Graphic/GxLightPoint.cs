namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightPoint</c> (0x04003000) node: a light at a point. GxLightBall derives
/// from it, since CPlugVisEntFxModel adds chunks of GxLight and of GxLightPoint to a GxLightBall.
/// </summary>
public partial class GxLightPoint : GxLight, IClass
{
    public static uint Id => 0x04003000;

    internal override uint GetId() => Id;

    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x04003004 => new Chunk04003004(),
        _ => base.NewChunk(chunkId),
    };

    #region Chunks

    /// <summary>
    /// GxLightPoint 0x004 chunk. Added to the default tactical light of CPlugVisEntFxModel; the
    /// layout is not known, so it reads and writes nothing.
    /// </summary>
    public class Chunk04003004 : Chunk<GxLightPoint>
    {
        public override uint Id => 0x04003004;

        public override void ReadWrite(GxLightPoint n, GbxReaderWriter rw)
        {
        }
    }

    #endregion
}
