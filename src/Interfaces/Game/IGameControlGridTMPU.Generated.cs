/*
 * Maps a CGameControlGrid's creation script, layout, legacy style, motion and object links onto
 * TMPU interface types. Every member starts by casting this to CGameControlGrid. Getters cast the
 * stored node to the TMPU interface. Setters accept null or the concrete engine node and throw
 * ArgumentException for anything else. ObjectLink builds a scoped view on each read and stores a
 * newly built NodeRefList on each write.
 */
#pragma warning disable

namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridTMPU
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU CreateScript
    {
        get
        {
            // The cast throws InvalidCastException when the stored script does not implement
            // IMwCmdBlockMainTMPU. A null script gives null.
            return (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU)((GBX.NET.Engines.Game.CGameControlGrid)this).CreateScript;
        }
        set
        {
            // The type test uses CMwCmdBlockMain, not the TMPU interface, so a foreign
            // implementation is refused and the script stays as it was.
            if (value is null || value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).CreateScript = value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    GBX.NET.Interfaces.Control.IControlLayoutTMPU Layout
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlLayoutTMPU)((GBX.NET.Engines.Game.CGameControlGrid)this).Layout;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlLayout)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).Layout = value as GBX.NET.Engines.Control.CControlLayout;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    GBX.NET.Interfaces.Control.IControlStyleTMPU LegacyStyle
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlStyleTMPU)((GBX.NET.Engines.Game.CGameControlGrid)this).LegacyStyle;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlStyle)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    GBX.NET.Interfaces.Motion.IMotionTMPU Motion
    {
        get
        {
            return (GBX.NET.Interfaces.Motion.IMotionTMPU)((GBX.NET.Engines.Game.CGameControlGrid)this).Motion;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Motion.CMotion)
            {
                ((GBX.NET.Engines.Game.CGameControlGrid)this).Motion = value as GBX.NET.Engines.Motion.CMotion;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        get
        {
            // No stored list yields null rather than an empty list. Otherwise each call returns a
            // fresh ScopedNodeList bound to GetObjectLinkInterfaceReferences.
            return ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink is null
                ? null
                : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(
                    ((GBX.NET.Engines.Game.CGameControlGrid)this).GetObjectLinkInterfaceReferences,
                    true,
                    "ObjectLink");
        }
        set
        {
            ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
        }
    }
}
