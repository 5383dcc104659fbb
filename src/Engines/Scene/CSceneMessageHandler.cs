/*
 * Gives the message-handler node type its class ID: the GetId override returns the static Id,
 * 0x0A01F000, so code holding only a CMwNod can read it.
 */
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneMessageHandler</c> (0x0A01F000).
/// </summary>
public partial class CSceneMessageHandler : CMwNod, IClass,
    ISceneMessageHandler,
    ISceneMessageHandlerTM10,
    ISceneMessageHandlerTMPU,
    ISceneMessageHandlerTMSX,
    ISceneMessageHandlerTMNESWC,
    ISceneMessageHandlerTMU,
    ISceneMessageHandlerVSK5,
    ISceneMessageHandlerTMF
{
    public static uint Id => 0x0A01F000;

    internal override uint GetId() => Id;
}
