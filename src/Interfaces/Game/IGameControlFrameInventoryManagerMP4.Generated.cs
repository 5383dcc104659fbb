/*
 * Adapts a CGameControlFrameInventoryManager node to MP4 interface types, using default interface
 * members that cast this to that class and read or write its properties. Each getter converts the
 * stored node to the MP4 interface type. Each setter accepts only null or an instance of the
 * matching concrete node class, so callers work with interfaces while the node keeps concrete
 * types. On any other implementing class, every member throws InvalidCastException at the first
 * cast.
 */
#pragma warning disable

namespace GBX.NET.Interfaces.Game;

public interface IGameControlFrameInventoryManagerMP4
{
    /// <summary>
    /// The getter passes null through, but a stored layout that does not implement
    /// IControlLayoutMP4 fails the explicit cast with InvalidCastException.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutMP4 Layout
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlLayoutMP4)((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Layout;
        }
        set
        {
            // Null clears the layout. Any other IControlLayoutMP4 implementation that is not a
            // CControlLayout is rejected before anything is written, so the node keeps its
            // previous layout.
            if (value is null || value is GBX.NET.Engines.Control.CControlLayout)
            {
                ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Layout = value as GBX.NET.Engines.Control.CControlLayout;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    GBX.NET.Interfaces.Control.IControlStyleMP4 LegacyStyle
    {
        get
        {
            return (GBX.NET.Interfaces.Control.IControlStyleMP4)((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Control.CControlStyle)
            {
                ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).LegacyStyle = value as GBX.NET.Engines.Control.CControlStyle;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    /// <summary>
    /// Motion follows the same rules as Layout, with CMotion as the only accepted concrete type.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionMP4 Motion
    {
        get
        {
            return (GBX.NET.Interfaces.Motion.IMotionMP4)((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Motion;
        }
        set
        {
            if (value is null || value is GBX.NET.Engines.Motion.CMotion)
            {
                ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).Motion = value as GBX.NET.Engines.Motion.CMotion;
            }
            else
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
        }
    }

    /// <summary>
    /// Each read builds a new ScopedNodeList over the GetObjectLinkInterfaceReferences method
    /// rather than caching one, so two reads give different wrapper objects. An unset underlying
    /// list reads as null, not as an empty list.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        get
        {
            return ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).ObjectLink is null
                ? null
                : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(
                    ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences,
                    true,
                    "ObjectLink");
        }
        // Assigning replaces the node's whole list with a new NodeRefList built from the given
        // interfaces by ToNodes, and assigning null clears it.
        set
        {
            ((GBX.NET.Engines.Game.CGameControlFrameInventoryManager)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
        }
    }
}
