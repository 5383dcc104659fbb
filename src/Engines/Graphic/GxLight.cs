using GBX.NET.Interfaces.Graphic;

namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLight</c> (0x04001000) node: the light the other <c>Gx</c> lights derive
/// from. It holds the light values that CPlugVisEntFxModel sets on its default tactical light.
/// </summary>
public partial class GxLight : CMwNod, IClass, IGxLight
{
    private Vec3 color;
    private float intensity;
    private float diffuseIntensity;
    private float specularIntens;
    private float specularPower;
    private float shadowIntensity;
    private float flareIntensity;
    private Vec3 shadowRGB;
    private float flareSize;
    private EFlags flags;

    public static uint Id => 0x04001000;

    internal override uint GetId() => Id;

    public Vec3 Color { get => color; set => color = value; }
    public float Intensity { get => intensity; set => intensity = value; }
    public float DiffuseIntensity { get => diffuseIntensity; set => diffuseIntensity = value; }
    public float SpecularIntens { get => specularIntens; set => specularIntens = value; }
    public float SpecularPower { get => specularPower; set => specularPower = value; }
    public float ShadowIntensity { get => shadowIntensity; set => shadowIntensity = value; }
    public float FlareIntensity { get => flareIntensity; set => flareIntensity = value; }
    public Vec3 ShadowRGB { get => shadowRGB; set => shadowRGB = value; }
    public float FlareSize { get => flareSize; set => flareSize = value; }
    public EFlags Flags { get => flags; set => flags = value; }

    /// <summary>
    /// Light flags, combined with <c>|</c>. No stored layout in this library fixes their values,
    /// so the bits follow the order in which CPlugVisEntFxModel names them.
    /// </summary>
    [Flags]
    public enum EFlags
    {
        IsVisible = 1 << 0,
        CastShadow = 1 << 1,
        CastShadow4096 = 1 << 2,
        IsInvisible = 1 << 3,
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (GxLight)clone;
        n.color = context.Clone(color);
        n.intensity = context.Clone(intensity);
        n.diffuseIntensity = context.Clone(diffuseIntensity);
        n.specularIntens = context.Clone(specularIntens);
        n.specularPower = context.Clone(specularPower);
        n.shadowIntensity = context.Clone(shadowIntensity);
        n.flareIntensity = context.Clone(flareIntensity);
        n.shadowRGB = context.Clone(shadowRGB);
        n.flareSize = context.Clone(flareSize);
        n.flags = context.Clone(flags);
    }

    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x04001009 => new Chunk04001009(),
        _ => base.NewChunk(chunkId),
    };

    #region Chunks

    /// <summary>
    /// GxLight 0x009 chunk. CPlugVisEntFxModel adds it to its default tactical light so that the
    /// light has it when written; no layout is known for it, so it reads and writes
    /// nothing. A chunk of this id stored with data is not read correctly.
    /// </summary>
    public class Chunk04001009 : Chunk<GxLight>
    {
        public override uint Id => 0x04001009;

        public override void ReadWrite(GxLight n, GbxReaderWriter rw)
        {
        }
    }

    #endregion
}
