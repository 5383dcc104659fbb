/*
 * Gives TM10 interface views of the create script, layout, legacy style, motion and object links
 * of a CGameControlCardCtnNetServerInfo node. Default bodies cast this to
 * CGameControlCardCtnNetServerInfo, not to the ghost info class, and forward to its properties.
 * The interface keeps no state, and any other implementer gets InvalidCastException.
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

public interface IGameControlCardCtnNetServerInfoTM10
{
    IMwCmdBlockMainTM10? CreateScript
    {
        get => (IMwCmdBlockMainTM10?)((CGameControlCardCtnNetServerInfo)this).CreateScript;
        set
        {
            var x = (CGameControlCardCtnNetServerInfo)this;

            // Null clears the script; a value that is not a CMwCmdBlockMain instance throws
            // ArgumentException naming value.
            x.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CGameControlCardCtnNetServerInfo)this).Layout;
        set
        {
            var x = (CGameControlCardCtnNetServerInfo)this;

            x.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set
        {
            var x = (CGameControlCardCtnNetServerInfo)this;

            x.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IMotionTM10? Motion
    {
        // The cast is explicit, so null stays null, but a motion lacking IMotionTM10 throws
        // InvalidCastException.
        get => (IMotionTM10?)((CGameControlCardCtnNetServerInfo)this).Motion;
        set
        {
            var x = (CGameControlCardCtnNetServerInfo)this;

            x.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get
        {
            // Null while the node has no list; otherwise a fresh ScopedNodeList wraps
            // GetObjectLinkInterfaceReferences on every read.
            return ((CGameControlCardCtnNetServerInfo)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink))
                : null;
        }
        // Null clears the list; otherwise a new list converted with ToNodes replaces the old one.
        set => ((CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false));
    }
}
