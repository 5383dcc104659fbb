/*
 * Exposes this node's properties through two interface views, IGameControlCardNetOnlineNews and
 * its TMF counterpart, by explicit implementations that read and write the same concrete
 * properties. Each setter maps an interface value back to a concrete node type. Null clears the
 * property, and an implementation of a different type throws ArgumentException. The ObjectLink
 * list is converted in both directions instead of being cast.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameControlCardNetOnlineNews : CGameControlCard, IClass, IGameControlCardNetOnlineNews, IGameControlCardNetOnlineNewsTMF
{
    /// <summary>
    /// Shared by every setter that rejects an interface value whose object is not the expected
    /// concrete node class.
    /// </summary>
    private const string NodeRequiredMessage = "A GBX.NET node is required.";

    /// <summary>
    /// Declared with new so this class's id hides the inherited Id; GetId returns it for
    /// polymorphic lookups.
    /// </summary>
    public static new uint Id => 0x030C0000U;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(GBX.NET.Engines.MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        // Only the base fields are cloned here.
        base.DeepCloneFields(clone, context);
    }

    ISceneMessageHandler IGameControlCardNetOnlineNews.MessageHandler
    {
        get => MessageHandler;
        // A CSceneMessageHandler is stored as is, while any other ISceneMessageHandler fails the
        // as-cast and throws.
        set => MessageHandler = value is null ? null : value as CSceneMessageHandler ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    IControlStyle IGameControlCardNetOnlineNews.Style
    {
        get => Style;
        set => Style = value is null ? null : value as CControlStyle ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    IMwCmdBlockMainTMF IGameControlCardNetOnlineNewsTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    IControlLayoutTMF IGameControlCardNetOnlineNewsTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    IControlStyleTMF IGameControlCardNetOnlineNewsTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    ISceneMessageHandlerTMF IGameControlCardNetOnlineNewsTMF.MessageHandler
    {
        get => MessageHandler;
        // Writes the same backing property as the non-TMF MessageHandler, so a value set through
        // either interface is seen by both.
        set => MessageHandler = value is null ? null : value as CSceneMessageHandler ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionTMF IGameControlCardNetOnlineNewsTMF.Motion
    {
        get => this.Motion;
        set => this.Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF> IGameControlCardNetOnlineNewsTMF.ObjectLink
    {
        // Each read builds a new scoped list from GetObjectLinkInterfaceReferences, so callers get
        // no cached instance.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }

    IControlStyleTMF IGameControlCardNetOnlineNewsTMF.Style
    {
        get => Style;
        // Shares the Style property with the non-TMF Style view.
        set => Style = value is null ? null : value as CControlStyle ?? throw new ArgumentException(NodeRequiredMessage, nameof(value));
    }
}
