using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Declares no members of its own; <see cref="IGameCtnCampaign"/> derives from it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCampaignMembers1
{
}

/// <summary>
/// Declares no members of its own; <see cref="IGameCtnCampaign"/> derives from it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCampaignMembers2
{
}

/// <summary>
/// Declares no members of its own; <see cref="IGameCtnCampaign"/> derives from it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCampaignMembers3
{
}

/// <summary>
/// Declares no members of its own; <see cref="IGameCtnCampaign"/> derives from it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCampaignMembers4
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCampaign"/> class (TMSX format).
/// </summary>
public interface IGameCtnCampaignTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCampaign"/> class (TMNESWC format).
/// </summary>
public interface IGameCtnCampaignTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCampaign"/> class (TMU format).
/// </summary>
public interface IGameCtnCampaignTMU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCampaign"/> class (VSK5 format).
/// </summary>
public interface IGameCtnCampaignVSK5
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCampaign"/> class (TMF format).
/// </summary>
public interface IGameCtnCampaignTMF
{
}
