using GBX.NET.Interfaces.Graphic;

namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightBall</c> (0x04002000) node: the point light CPlugVisEntFxModel uses as
/// its tactical light. Its light values come from <see cref="GxLight"/>.
/// </summary>
public partial class GxLightBall : GxLightPoint, IClass, IGxLightBall
{
    public static uint Id => 0x04002000;

    internal override uint GetId() => Id;

    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x04002008 => new Chunk04002008(),
        0x04002009 => new Chunk04002009(),
        0x0400200A => new Chunk0400200A(),
        _ => base.NewChunk(chunkId),
    };

    #region Chunks

    /// <summary>
    /// GxLightBall 0x008 chunk. Added to the default tactical light of CPlugVisEntFxModel; the
    /// layout is not known, so it reads and writes nothing.
    /// </summary>
    public class Chunk04002008 : Chunk<GxLightBall>
    {
        public override uint Id => 0x04002008;

        public override void ReadWrite(GxLightBall n, GbxReaderWriter rw)
        {
        }
    }

    /// <summary>
    /// GxLightBall 0x009 chunk. Same case as <see cref="Chunk04002008"/>: no layout is given, so
    /// it reads and writes nothing.
    /// </summary>
    public class Chunk04002009 : Chunk<GxLightBall>
    {
        public override uint Id => 0x04002009;

        public override void ReadWrite(GxLightBall n, GbxReaderWriter rw)
        {
        }
    }

    /// <summary>
    /// GxLightBall 0x00A chunk. Same case as <see cref="Chunk04002008"/>: no layout is given, so
    /// it reads and writes nothing.
    /// </summary>
    public class Chunk0400200A : Chunk<GxLightBall>
    {
        public override uint Id => 0x0400200A;

        public override void ReadWrite(GxLightBall n, GbxReaderWriter rw)
        {
        }
    }

    #endregion
}
