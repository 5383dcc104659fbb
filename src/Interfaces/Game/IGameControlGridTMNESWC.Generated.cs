/*
 * Exposes the creation script, layout, legacy style, motion and object links of a CGameControlGrid
 * as TMNESWC interface types. Each member casts this to CGameControlGrid, so the implementing
 * class must be that grid. Reads convert stored nodes to the TMNESWC interfaces, and writes let
 * through only null or the concrete engine class. The object-link list is wrapped anew on each
 * read and rebuilt on each write.
 */
#pragma warning disable

namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridTMNESWC
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC CreateScript
    {
        get
        {
            // Null passes through. A non-null script without IMwCmdBlockMainTMNESWC makes the
            // explicit cast throw InvalidCastException.
            return (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC)((GBX.NET.Engines.Game.CGameControlGrid)this).CreateScript;
        }
        set
        {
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

    GBX.NET.Interfaces.Control.IControlLayoutTMNESWC Layout
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlLayoutTMNESWC)((GBX.NET.Engines.Game.CGameControlGrid)this).Layout;
        }
        set
        {
            // Only null or a real CControlLayout is stored. Any other IControlLayoutTMNESWC throws
            // ArgumentException before the grid is touched.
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

    GBX.NET.Interfaces.Control.IControlStyleTMNESWC LegacyStyle
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlStyleTMNESWC)((GBX.NET.Engines.Game.CGameControlGrid)this).LegacyStyle;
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

    GBX.NET.Interfaces.Motion.IMotionTMNESWC Motion
    {
        get
        {
            return (GBX.NET.Interfaces.Motion.IMotionTMNESWC)((GBX.NET.Engines.Game.CGameControlGrid)this).Motion;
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

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get
        {
            // The getter returns null when no list is set. Otherwise it returns a new
            // ScopedNodeList built from the GetObjectLinkInterfaceReferences method group, so
            // identity differs between reads.
            return ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink is null
                ? null
                : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(
                    ((GBX.NET.Engines.Game.CGameControlGrid)this).GetObjectLinkInterfaceReferences,
                    true,
                    "ObjectLink");
        }
        set
        {
            ((GBX.NET.Engines.Game.CGameControlGrid)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
        }
    }
}
