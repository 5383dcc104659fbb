/*
 * Maps the CGameResources painter setting to a generic T0 interface type, with a runtime cast in
 * each direction.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameResourcesMembers3<T0> where T0 : class
{
    T0? PainterSetting
    {
        // The cast goes through object because T0 has no compile-time relation to
        // CGameCtnPainterSetting.
        get => (T0?)(object?)((CGameResources)this).PainterSetting;
        set => ((CGameResources)this).PainterSetting = value is null ? null : value as CGameCtnPainterSetting ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
