/*
 * Declares class id 0x13006000 and the input bindings config interfaces, one base and four
 * per-game ones; it holds no fields.
 */
using GBX.NET.Interfaces.Input;

namespace GBX.NET.Engines.Input;

/// <summary>
/// GameBox class <c>CInputBindingsConfig</c> (0x13006000).
/// </summary>
public partial class CInputBindingsConfig : CMwNod, IClass,
    IInputBindingsConfig, IInputBindingsConfigMP3, IInputBindingsConfigTMT, IInputBindingsConfigMP4,
    IInputBindingsConfigTM2020
{
    public static uint Id => 0x13006000;

    internal override uint GetId() => Id;
}
