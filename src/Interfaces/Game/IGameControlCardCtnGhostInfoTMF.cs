/*
 * Maps the create script, layout, legacy style, motion and object links of a
 * CGameControlCardCtnGhostInfo node onto TMF interface types. Each default property body casts
 * this to the node class and works on its matching property, so reads reflect the node and writes
 * change it at once. No other implementer can use these members without an InvalidCastException.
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

public interface IGameControlCardCtnGhostInfoTMF
{
    IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF?)((CGameControlCardCtnGhostInfo)this).CreateScript;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            // Null clears the script; a non-null IMwCmdBlockMainTMF that is not a CMwCmdBlockMain
            // throws ArgumentException, because the node property only holds the concrete class.
            x.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CGameControlCardCtnGhostInfo)this).Layout;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CGameControlCardCtnGhostInfo)this).LegacyStyle;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CGameControlCardCtnGhostInfo)this).Motion;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get
        {
            // Yields null when the node has no list. Otherwise each read builds a fresh
            // ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads give different
            // wrapper objects.
            return ((CGameControlCardCtnGhostInfo)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardCtnGhostInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink))
                : null;
        }
        set => ((CGameControlCardCtnGhostInfo)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(false));
    }
}
