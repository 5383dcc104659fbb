/*
 * Provides the MP4 and TM2020 views of a team-info control card. Their default property bodies
 * cast this to CCtnControlNetTeamInfoCard and forward to its fields. Getters cast the stored node
 * to the version's interface. Setters accept null or a real GBX.NET node and throw
 * ArgumentException for any other implementation, so both views share one set of card fields.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Layout, LegacyStyle and Motion return null when the card's field is null. They throw
/// InvalidCastException when the stored node does not implement the MP4 interface.
/// </summary>
public interface ICtnControlNetTeamInfoCardMP4
{
    public IControlLayoutMP4 Layout
    {
        get => (IControlLayoutMP4)((CCtnControlNetTeamInfoCard)this).Layout;
        set => ((CCtnControlNetTeamInfoCard)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CCtnControlNetTeamInfoCard)this).LegacyStyle;
        set => ((CCtnControlNetTeamInfoCard)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMotionMP4 Motion
    {
        get => (IMotionMP4)((CCtnControlNetTeamInfoCard)this).Motion;
        set => ((CCtnControlNetTeamInfoCard)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // Returns null when the card has no list. Otherwise every read returns a fresh
        // ScopedNodeList wrapper built over GetObjectLinkInterfaceReferences.
        get => ((CCtnControlNetTeamInfoCard)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Writing replaces the card's list with a new one made from the CSceneObjectLink nodes
        // that ToNodes returns. Null clears the field.
        set => ((CCtnControlNetTeamInfoCard)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)) : null;
    }
}

/// <summary>
/// The TM2020 view exposes layout, style and motion only. Object links on the same card are reached
/// through the MP4 view or the class itself.
/// </summary>
public interface ICtnControlNetTeamInfoCardTM2020
{
    public IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020)((CCtnControlNetTeamInfoCard)this).Layout;
        set => ((CCtnControlNetTeamInfoCard)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CCtnControlNetTeamInfoCard)this).LegacyStyle;
        set => ((CCtnControlNetTeamInfoCard)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMotionTM2020 Motion
    {
        get => (IMotionTM2020)((CCtnControlNetTeamInfoCard)this).Motion;
        set => ((CCtnControlNetTeamInfoCard)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
}
