/*
 * Presents the creation script, layout, legacy style, motion and object links of a
 * CGameControlGrid through TMSX interface types. Each member casts this to CGameControlGrid before
 * touching a property. Getters cast the stored node to its TMSX interface. Setters store only null
 * or an instance of the concrete node class, throwing ArgumentException otherwise. ObjectLink
 * hands out a new scoped wrapper per read and replaces the list with a new NodeRefList per write.
 */
#pragma warning disable

namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridTMSX
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX CreateScript
    {
        get
        {
            // If the stored script lacks IMwCmdBlockMainTMSX, this cast throws
            // InvalidCastException. Null reads back as null.
            return (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX)((GBX.NET.Engines.Game.CGameControlGrid)this).CreateScript;
        }
        set
        {
            // Acceptance depends on the concrete CMwCmdBlockMain class, so any other
            // IMwCmdBlockMainTMSX is refused and nothing is written.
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

    GBX.NET.Interfaces.Control.IControlLayoutTMSX Layout
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlLayoutTMSX)((GBX.NET.Engines.Game.CGameControlGrid)this).Layout;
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

    GBX.NET.Interfaces.Control.IControlStyleTMSX LegacyStyle
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlStyleTMSX)((GBX.NET.Engines.Game.CGameControlGrid)this).LegacyStyle;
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

    GBX.NET.Interfaces.Motion.IMotionTMSX Motion
    {
        get
        {
            return (GBX.NET.Interfaces.Motion.IMotionTMSX)((GBX.NET.Engines.Game.CGameControlGrid)this).Motion;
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

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        get
        {
            // An unset list is reported as null. A set one is exposed through a new ScopedNodeList
            // over GetObjectLinkInterfaceReferences on each read.
            return ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink is null
                ? null
                : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(
                    ((GBX.NET.Engines.Game.CGameControlGrid)this).GetObjectLinkInterfaceReferences,
                    true,
                    "ObjectLink");
        }
        set
        {
            ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
        }
    }
}
