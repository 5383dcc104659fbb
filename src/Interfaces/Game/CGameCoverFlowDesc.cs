/*
 * Exposes the cover flow description's game skin and style through interfaces whose default bodies
 * cast this to CGameCoverFlowDesc and read or write its node fields. Any other implementing class
 * gets an InvalidCastException on access. Setters store null as given and reject any value that is
 * not the matching concrete node with an ArgumentException.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCoverFlowDescMembers1<T0, T1> where T0 : class where T1 : class
{
    public T0? GameSkin
    {
        // The cast goes through object because C# does not allow a direct cast from a concrete
        // class to a class-constrained type parameter; a stored node that is not a T0 fails here
        // at runtime.
        get => (T0?)(object?)((CGameCoverFlowDesc)this).GameSkin;
        set => ((CGameCoverFlowDesc)this).GameSkin = value is null ? null : value is not CPlugGameSkin node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public T1? Style
    {
        get => (T1?)(object?)((CGameCoverFlowDesc)this).Style;
        set => ((CGameCoverFlowDesc)this).Style = value is null ? null : value is not CGameManialink3dStyle node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}

public interface IGameCoverFlowDesc
{
    public IPlugGameSkin? GameSkin
    {
        get => (IPlugGameSkin?)((CGameCoverFlowDesc)this).GameSkin;
        set => ((CGameCoverFlowDesc)this).GameSkin = value is null ? null : value is not CPlugGameSkin node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public IGameManialink3dStyle? Style
    {
        get => (IGameManialink3dStyle?)((CGameCoverFlowDesc)this).Style;
        set => ((CGameCoverFlowDesc)this).Style = value is null ? null : value is not CGameManialink3dStyle node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}
