using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncEnvelope</c> (0x05036000) node
/// </summary>
public partial class CFuncEnvelope : CMwNod, IClass,
    IFuncEnvelope
{
    public static uint Id => 0x05036000;

    internal override uint GetId() => Id;
}
