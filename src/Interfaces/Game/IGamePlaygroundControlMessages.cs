/*
 * Declares the playground control-messages node with its message model and web content. A hidden
 * helper's default MessageModel member casts this to CGamePlaygroundControlMessages.
 */
using GBX.NET;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Control;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interconnection interface between the game and interface that are sent to each other.
/// </summary>
[NodeInterface(typeof(CGamePlaygroundControlMessages))]
public partial interface IGamePlaygroundControlMessages : MwFoundations.IMwNod
{
    /// <summary>
    /// The message model.
    /// </summary>
    [NodeMember]
    IControlContainer? MessageModel { get; set; }
    #region Game -> NotDocumented
    [NodeMember]
    IGameWebContentCache? WebContent { get; set; }
    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlaygroundControlMessagesMembers1<T0> where T0 : class
{
    #region Generated
    /// <summary>
    /// Stores only a CControlContainer, and null clears the model. Any other object throws
    /// ArgumentException, and a stored model that is not a T0 reads as null.
    /// </summary>
    T0? MessageModel { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).MessageModel as T0; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).MessageModel = value == null ? null : value is GBX.NET.Engines.Control.CControlContainer value_CControlContainer ? value_CControlContainer : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    #endregion

}
