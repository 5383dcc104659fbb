/*
 * This class has no fields of its own; GetId returns the fixed id 0x01026000 instead of the
 * ClassManager lookup that the base does.
 */
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwRefBuffer</c> (0x01026000).
/// </summary>
public partial class CMwRefBuffer : CMwNod, IClass,
    IMwRefBuffer,
    IMwRefBufferTMSX,
    IMwRefBufferTMNESWC,
    IMwRefBufferTMU,
    IMwRefBufferVSK5,
    IMwRefBufferTMF,
    IMwRefBufferTMT,
    IMwRefBufferMP4,
    IMwRefBufferTM2020
{
    public static uint Id => 0x01026000;

    internal override uint GetId() => Id;
}
