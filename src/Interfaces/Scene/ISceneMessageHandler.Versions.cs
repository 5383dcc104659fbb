using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class.
/// </summary>
public interface ISceneMessageHandler
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (TM10 format).
/// </summary>
public interface ISceneMessageHandlerTM10
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (TMPU format).
/// </summary>
public interface ISceneMessageHandlerTMPU
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (TMSX format).
/// </summary>
public interface ISceneMessageHandlerTMSX
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (TMNESWC format).
/// </summary>
public interface ISceneMessageHandlerTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (TMU format).
/// </summary>
public interface ISceneMessageHandlerTMU
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (VSK5 format).
/// </summary>
public interface ISceneMessageHandlerVSK5
{
}

/// <summary>
/// An interface for the <see cref="CSceneMessageHandler"/> class (TMF format).
/// </summary>
public interface ISceneMessageHandlerTMF
{
}
