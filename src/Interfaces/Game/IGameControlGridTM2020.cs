/*
 * Gives TM2020 interface views of a CGameControlGrid's layout, legacy style and motion. Each
 * accessor casts this to CGameControlGrid and reads or writes that grid's property, so
 * implementing the interface on another class makes every accessor throw InvalidCastException.
 * Getters convert the stored node by explicit cast, and setters store null or the concrete engine
 * node only.
 */
namespace GBX.NET.Interfaces.Game;

#pragma warning disable

using System;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using CGameControlGrid = GBX.NET.Engines.Game.CGameControlGrid;
using CGameControlCardManager = GBX.NET.Engines.Game.CGameControlCardManager;
using CGameControlGridCard = GBX.NET.Engines.Game.CGameControlGridCard;
using CMwCmdBlockMain = GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
using CControlLayout = GBX.NET.Engines.Control.CControlLayout;
using CControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;
using CSceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;

public interface IGameControlGridTM2020
{
    public IControlLayoutTM2020 Layout
    {
        // A stored layout that does not implement IControlLayoutTM2020 throws
        // InvalidCastException. Null is returned as null.
        get => (IControlLayoutTM2020)((CGameControlGrid)this).Layout;
        set => ((CGameControlGrid)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CGameControlGrid)this).LegacyStyle;
        // Only null or a CControlStyle is written to the grid. Other IControlStyleTM2020
        // implementations raise ArgumentException.
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionTM2020 Motion
    {
        get => (IMotionTM2020)((CGameControlGrid)this).Motion;
        // Same rule for motion: null clears it, and a CMotion is stored as is.
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
}
