/*
 * Splits the teleporter's spawn and trigger shape into two single-member generic interfaces, each
 * with its own T0. Reads convert the stored node to T0 at run time and throw InvalidCastException
 * on a mismatch. Writes demand the concrete node class.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.GameData;

#pragma warning disable IDE1006 // Naming Styles

#pragma warning disable IDE0040 // Add accessibility modifiers

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameTeleporterModelMembers1<T0>
    where T0 : class
{
    T0? Spawn { get => (T0?)(object?)((CGameTeleporterModel)this).Spawn; set => ((CGameTeleporterModel)this).Spawn = value is null ? null : value as CGameSpawnModel ?? throw new ArgumentException("A GBX.NET node is required."); }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameTeleporterModelMembers2<T0>
    where T0 : class
{
    /// <summary>
    /// Here T0 is the trigger shape type and is unrelated to the T0 of the spawn interface.
    /// </summary>
    T0? TriggerShape { get => (T0?)(object?)((CGameTeleporterModel)this).TriggerShape; set => ((CGameTeleporterModel)this).TriggerShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required."); }
}

#pragma warning restore IDE0040 // Add accessibility modifiers

#pragma warning restore IDE1006 // Naming Styles
