namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileTask</c>. A task of the account settings of a player profile.
/// It has no class id.
/// </summary>
public partial class CGamePlayerProfileTask : CMwNod
{
}
