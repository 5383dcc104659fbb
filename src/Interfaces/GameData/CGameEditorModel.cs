/*
 * Exposes CGameEditorModel.MainPluginTextSet through a generic slot and an interface-typed
 * property. Both are default members that cast this to CGameEditorModel, so an implementer of any
 * other type throws InvalidCastException on access.
 */
using System.ComponentModel;
using GBX.NET.Engines.GameData;

namespace GBX.NET.Interfaces.GameData;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameEditorModelMembers1<T0> where T0 : class
{
    /// <summary>
    /// Null clears the reference; a non-null value must be a CGameManiaAppTextSet at runtime, or
    /// ArgumentException is thrown.
    /// </summary>
    T0? MainPluginTextSet { get => (T0?)(object?)((CGameEditorModel)this).MainPluginTextSet; set => ((CGameEditorModel)this).MainPluginTextSet = value is not null ? value as CGameManiaAppTextSet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}

public interface IGameEditorModel
{
    IGameManiaAppTextSet? MainPluginTextSet { get => (IGameManiaAppTextSet?)((CGameEditorModel)this).MainPluginTextSet; set => ((CGameEditorModel)this).MainPluginTextSet = value is not null ? value as CGameManiaAppTextSet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
