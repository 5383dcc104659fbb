/*
 * Presents a CGameControlCardCtnChallengeInfo through TM10 interface types. CreateScript, Layout,
 * LegacyStyle and Motion forward to the node, with a setter-side check that the value is the
 * matching engine class. ObjectLink translates between the node's CSceneObjectLink list and
 * interface references.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Interfaces.Game;

/// <inheritdoc cref="CGameControlCardCtnChallengeInfo"/>
public partial interface IGameControlCardCtnChallengeInfoTM10
{
    /// <summary>
    /// The intermediate object cast compiles against the class, and it fails with
    /// InvalidCastException at run time if the implementer is another type.
    /// </summary>
    private CGameControlCardCtnChallengeInfo Node => (CGameControlCardCtnChallengeInfo)(object)this;

    IMwCmdBlockMainTM10? CreateScript
    {
        get => Node.CreateScript;
        set
        {
            // Null passes straight to the nullable cast and clears CreateScript; a non-null value
            // must already be a CMwCmdBlockMain.
            if (value is not null and not CMwCmdBlockMain) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.CreateScript = (CMwCmdBlockMain?)value;
        }
    }
    IControlLayoutTM10? Layout
    {
        get => Node.Layout;
        set
        {
            if (value is not null and not CControlLayout) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.Layout = (CControlLayout?)value;
        }
    }
    IControlStyleTM10? LegacyStyle
    {
        get => Node.LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.LegacyStyle = (CControlStyle?)value;
        }
    }
    IMotionTM10? Motion
    {
        get => Node.Motion;
        set
        {
            if (value is not null and not CMotion) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.Motion = (CMotion?)value;
        }
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // Returns null rather than an empty list when the node has none, and builds a fresh
        // ScopedNodeList on every read.
        get => Node.ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
    }
}
