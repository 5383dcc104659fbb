namespace GBX.NET.Engines.Plug;

public partial class CPlugVertexStream
{
    /// <summary>
    /// The semantic of a vertex declaration. The texture coordinate sets are contiguous from
    /// <see cref="Texcoord0"/> = 10, as the UV keys (semantic minus 10) require.
    /// </summary>
    public enum EPlugVDcl
    {
        Position,
        Position1,
        Normal,
        Normal1,
        TangentU,
        TangentU1,
        TangentV,
        TangentV1,
        BlendWeight,
        BlendIndices,
        Texcoord0,
        Texcoord1,
        Texcoord2,
        Texcoord3,
        Texcoord4,
        Texcoord5,
        Texcoord6,
        Texcoord7,
        Color0,
        Color1,
        Color2,
    }

    /// <summary>The value type of a vertex declaration.</summary>
    public enum EPlugVDclType
    {
        Float1,
        Float2,
        Float3,
        Float4,
        Half2,
        Half4,
        Short2,
        Short2N,
        Short4,
        Short4N,
        UShort2N,
        UShort4N,
        UByte4,
        UByte4N,
        UDec3,
        Dec3N,
        ColorD3D,
    }

    /// <summary>The space of a vertex declaration's values.</summary>
    public enum EPlugVDclSpace
    {
        Local3D,
    }
}
