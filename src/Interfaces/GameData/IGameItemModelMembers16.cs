/*
 * Generic default members that read and write six node references on a CGameItemModel, with the
 * exposed types chosen by the implementer through T0 and T1. Each accessor casts this to
 * CGameItemModel, so an implementer of any other class gets InvalidCastException. Getters convert
 * through object?, which moves the type check to run time. Setters store null as it is, and any
 * other value must be the matching node class, or ArgumentException is thrown before anything is
 * assigned.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.GameData;

#pragma warning disable IDE1006 // Naming Styles

#pragma warning disable IDE0040 // Add accessibility modifiers

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameItemModelMembers16<T0, T1>
    where T0 : class
    where T1 : class
{
    /// <summary>
    /// T0 is checked only on reads: the stored bitmap must convert to T0, or the cast throws
    /// InvalidCastException. Writes check against CPlugBitmap instead.
    /// </summary>
    T0? BannerProfileFid { get => (T0?)(object?)((CGameItemModel)this).BannerProfileFid; set => ((CGameItemModel)this).BannerProfileFid = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required."); }
    /// <summary>
    /// T1 is shared by all five light references, each stored as a CPlugLight. For example,
    /// assigning a node that is not a CPlugLight makes as return null, so the throw fires.
    /// </summary>
    T1? FrontLight { get => (T1?)(object?)((CGameItemModel)this).FrontLight; set => ((CGameItemModel)this).FrontLight = value is null ? null : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required."); }
    T1? FrontLightSmall { get => (T1?)(object?)((CGameItemModel)this).FrontLightSmall; set => ((CGameItemModel)this).FrontLightSmall = value is null ? null : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required."); }
    T1? ProjFront { get => (T1?)(object?)((CGameItemModel)this).ProjFront; set => ((CGameItemModel)this).ProjFront = value is null ? null : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required."); }
    T1? ProjShadow { get => (T1?)(object?)((CGameItemModel)this).ProjShadow; set => ((CGameItemModel)this).ProjShadow = value is null ? null : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required."); }
    T1? RearLight { get => (T1?)(object?)((CGameItemModel)this).RearLight; set => ((CGameItemModel)this).RearLight = value is null ? null : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required."); }
}

#pragma warning restore IDE0040 // Add accessibility modifiers

#pragma warning restore IDE1006 // Naming Styles
