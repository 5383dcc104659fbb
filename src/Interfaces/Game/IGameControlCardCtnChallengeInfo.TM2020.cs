/*
 * Gives TM2020-typed access to the layout, legacy style and motion of a
 * CGameControlCardCtnChallengeInfo node; it has no object-link or script member. Each accessor
 * casts this to the concrete class and forwards to its property.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using System;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnChallengeInfoTM2020
{
    /// <summary>Scene control UI layout</summary>
    IControlLayoutTM2020? Layout
    {
        // A stored node that lacks IControlLayoutTM2020 makes this cast throw, while null is
        // returned as is.
        get => (IControlLayoutTM2020?)((CGameControlCardCtnChallengeInfo)this).Layout;
        // Null clears Layout. A non-null value must itself be a CControlLayout node, since an
        // interface-only implementation cannot be stored; otherwise ArgumentException is thrown.
        set => ((CGameControlCardCtnChallengeInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI style</summary>
    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }
}
