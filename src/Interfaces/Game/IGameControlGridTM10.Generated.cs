/*
 * Adapts a CGameControlGrid to TM10 interface types for its creation script, layout, legacy style,
 * motion and object links. Node-valued members cast the stored node to the TM10 interface on read,
 * and accept only null or the concrete node class on write. ObjectLink wraps the underlying list
 * in a new scoped list on every read and replaces it with a new NodeRefList on write. Every member
 * first casts this to CGameControlGrid, so only that class can implement it usefully.
 */
#pragma warning disable

namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridTM10
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10 CreateScript
    {
        get
        {
            // A stored script that does not implement IMwCmdBlockMainTM10 fails this cast with
            // InvalidCastException, while null reads as null.
            return (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10)((GBX.NET.Engines.Game.CGameControlGrid)this).CreateScript;
        }
        set
        {
            // The check is on the concrete CMwCmdBlockMain type, so another implementation of the
            // interface throws ArgumentException and the grid's script is not changed.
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

    GBX.NET.Interfaces.Control.IControlLayoutTM10 Layout
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlLayoutTM10)((GBX.NET.Engines.Game.CGameControlGrid)this).Layout;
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

    GBX.NET.Interfaces.Control.IControlStyleTM10 LegacyStyle
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlStyleTM10)((GBX.NET.Engines.Game.CGameControlGrid)this).LegacyStyle;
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

    GBX.NET.Interfaces.Motion.IMotionTM10 Motion
    {
        get
        {
            return (GBX.NET.Interfaces.Motion.IMotionTM10)((GBX.NET.Engines.Game.CGameControlGrid)this).Motion;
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

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        get
        {
            // A null list reads as null, not as empty. Otherwise a scoped list is built over the
            // GetObjectLinkInterfaceReferences method, and a new one is made on every read.
            return ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink is null
                ? null
                : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(
                    ((GBX.NET.Engines.Game.CGameControlGrid)this).GetObjectLinkInterfaceReferences,
                    true,
                    "ObjectLink");
        }
        set
        {
            ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
        }
    }
}
