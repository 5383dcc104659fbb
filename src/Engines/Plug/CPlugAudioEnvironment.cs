/*
 * Declares a node class that adds no fields, reports its class Id through GetId and implements
 * four audio-environment interfaces.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAudioEnvironment</c> (0x09039000) node
/// </summary>
public partial class CPlugAudioEnvironment : CMwNod, IClass,
    IPlugAudioEnvironmentTMT, IPlugAudioEnvironmentMP4, IPlugAudioEnvironmentTM2020,
    IPlugAudioEnvironment
{
    public static uint Id => 0x09039000;

    internal override uint GetId() => Id;
}
