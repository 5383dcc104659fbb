/*
 * Declares the profile chunk that holds an input bindings config, and a hidden helper whose
 * default Config member casts this to CGamePlayerProfileChunk_InputBindingsConfig.
 */
using GBX.NET;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
using GBX.NET.Interfaces.Input;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// A chunk with profile bindings config.
/// </summary>
[NodeInterface(typeof(CGamePlayerProfileChunk_InputBindingsConfig))]
public partial interface IGamePlayerProfileChunk_InputBindingsConfig : IGamePlayerProfileChunk, MwFoundations.IMwNod
{
    /// <summary>
    /// The profile's input bindings config.
    /// </summary>
    [NodeMember]
    IInputBindingsConfig? Config { get; set; }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileChunk_InputBindingsConfigMembers1<T0> where T0 : class
{
    #region Generated
    /// <summary>
    /// Only a CInputBindingsConfig can be stored. An object that merely implements
    /// IInputBindingsConfig throws ArgumentException, and a stored config that is not a T0 reads
    /// back as null.
    /// </summary>
    T0? Config { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_InputBindingsConfig)this).Config as T0; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_InputBindingsConfig)this).Config = value == null ? null : value is GBX.NET.Engines.Input.CInputBindingsConfig value_CInputBindingsConfig ? value_CInputBindingsConfig : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    #endregion

}
