/*
 * Spreads the player profile's members over a series of helper interfaces hidden from
 * IntelliSense. Each member has default get and set bodies that cast this to CGamePlayerProfile
 * and forward to the property of the same name there. Because of that cast, they work only on a
 * CGamePlayerProfile; on any other implementer, access throws InvalidCastException. The
 * non-generic helpers pass values through unchanged, while Members2 converts between the concrete
 * CInputBindingsConfig and a caller-chosen type. The interfaces hold no state of their own, so
 * every read and write goes to the profile object.
 */
using GBX.NET;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers1 : MwFoundations.IMwNod
{
    #region Generated
    /// <summary>
    /// A plain forward, like every non-generic member below: the value read is whatever
    /// CGamePlayerProfile.Login holds, and a written null is stored as is.
    /// </summary>
    string? Login { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Login; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Login = value; }
    string? Nickname { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Nickname; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Nickname = value; }
    string? DisplayZonePath { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).DisplayZonePath; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).DisplayZonePath = value; }
    string? WebServicesUserId { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).WebServicesUserId; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).WebServicesUserId = value; }
    /// <summary>
    /// System.Guid is a value type, so unlike the string members this one cannot be null.
    /// </summary>
    System.Guid OnlineMonumentGUID { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).OnlineMonumentGUID; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).OnlineMonumentGUID = value; }
    string[]? ReplayFiles { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).ReplayFiles; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).ReplayFiles = value; }
    string? SumWebUsed { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).SumWebUsed; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).SumWebUsed = value; }
    /// <summary>
    /// The interface-typed value is assigned to the concrete property directly, with no cast or
    /// type check, unlike BindingsConfig in Members2.
    /// </summary>
    IGamePlayerProfileChunk_AccountSettings? Settings { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Settings; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Settings = value; }
    IGameEditorPluginCache? EditorPluginCache { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).EditorPluginCache; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).EditorPluginCache = value; }
    #endregion
}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers2<T0> where T0 : class
{
    #region Generated
    /// <summary>
    /// Reading uses as, so asking for a T0 the stored config does not implement gives null rather
    /// than an error. Writing a CInputBindingsConfig stores it, null clears it, and any other
    /// object throws ArgumentException naming value.
    /// </summary>
    T0? BindingsConfig { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).BindingsConfig as T0; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).BindingsConfig = value == null ? null : value is GBX.NET.Engines.Input.CInputBindingsConfig value_CInputBindingsConfig ? value_CInputBindingsConfig : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    #endregion

}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers3 : MwFoundations.IMwNod
{
    #region Generated
    string? VictoryStampsDefaultCode { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).VictoryStampsDefaultCode; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).VictoryStampsDefaultCode = value; }
    #endregion
#region Game -> NotDocumented
    int NbStamps { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).NbStamps; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).NbStamps = value; }
#endregion

}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers4 : MwFoundations.IMwNod
{
    #region Generated
    /// <summary>
    /// Forwards an integer with no range check here, so any int value is accepted.
    /// </summary>
    int UnknownInt13 { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UnknownInt13; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UnknownInt13 = value; }
    bool UnknownBool2 { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UnknownBool2; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UnknownBool2 = value; }
    #endregion
}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers5 : MwFoundations.IMwNod
{
    #region Generated
    /// <summary>
    /// Typed as the concrete CGameControlCard rather than an interface, so callers of this member
    /// deal with the engine type directly.
    /// </summary>
    CGameControlCard? LoadingCard { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).LoadingCard; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).LoadingCard = value; }
    #endregion
    #region Game -> NotDocumented
    int RecordsRange { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).RecordsRange; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).RecordsRange = value; }
    string? LastRecordsContext { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).LastRecordsContext; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).LastRecordsContext = value; }
    #endregion

}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers6 : MwFoundations.IMwNod
{
    #region Generated
    GBX.NET.Engines.Game.CGamePlayerProfile.Post2Request Post2Last { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Post2Last; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).Post2Last = value; }
    #endregion
}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers7 : MwFoundations.IMwNod
{
    #region Game -> NotDocumented
    /// <summary>
    /// Another Guid value, forwarded the same way as OnlineMonumentGUID.
    /// </summary>
    System.Guid UserItemGUID { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UserItemGUID; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UserItemGUID = value; }
    #endregion

}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers8 : MwFoundations.IMwNod
{
    #region Generated
    int UnknownInt14 { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UnknownInt14; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).UnknownInt14 = value; }
#endregion

}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers9 : MwFoundations.IMwNod
{
    #region Generated

    string? ClanTag { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).ClanTag; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).ClanTag = value; } // Removed in 2020
    #endregion
}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers10 : MwFoundations.IMwNod
{
    #region Game -> NotDocumented
    [Deprecated(GameVersion.TM2020)]
    string? VictoryStampsCupBarbade { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).VictoryStampsCupBarbade; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).VictoryStampsCupBarbade = value; } // Removed in 2020
    #endregion
}
