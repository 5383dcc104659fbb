/*
 * Gives TMU interface views of the create script, layout, legacy style, motion and object links of
 * a CGameControlCardCtnGhostInfo node. Every default body casts this to the node class and
 * forwards to the matching node property, so the interface keeps no state. Any implementer that is
 * not that class gets InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnGhostInfoTMU
{
    IMwCmdBlockMainTMU? CreateScript
    {
        get => (IMwCmdBlockMainTMU?)((CGameControlCardCtnGhostInfo)this).CreateScript;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            // Setting null clears the script; any value that is not a CMwCmdBlockMain instance
            // throws ArgumentException with parameter name value.
            x.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CGameControlCardCtnGhostInfo)this).Layout;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CGameControlCardCtnGhostInfo)this).LegacyStyle;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CGameControlCardCtnGhostInfo)this).Motion;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get
        {
            // Returns null if the node holds no list; otherwise builds a new ScopedNodeList over
            // the node's GetObjectLinkInterfaceReferences each time it is read.
            return ((CGameControlCardCtnGhostInfo)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardCtnGhostInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink))
                : null;
        }
        // Replaces rather than edits the node's list, and null removes it.
        set => ((CGameControlCardCtnGhostInfo)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(false));
    }
}
