/*
 * Gives a TM10-typed view of a team info card node. Each default member casts the implementing
 * object to CCtnControlNetTeamInfoCard and reads or writes that node's own property, so the
 * interface keeps no state of its own. Getters cast the stored node to the matching TM10
 * interface. Setters accept only real GBX.NET node objects and turn null into a cleared property.
 * The ObjectLink list is wrapped again on each read and rebuilt from converted nodes on each
 * write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

public interface ICtnControlNetTeamInfoCardTM10
{
    IMwCmdBlockMainTM10? CreateScript
    {
        // Casting null gives null, so an unset script reads back as null. A stored node that lacks
        // the TM10 interface throws InvalidCastException here.
        get => (IMwCmdBlockMainTM10?)((CCtnControlNetTeamInfoCard)this).CreateScript;
        // The conditional operator binds looser than ??, so only non-null values reach the
        // as-cast. One that is an interface implementation but not a CMwCmdBlockMain throws.
        set => ((CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CCtnControlNetTeamInfoCard)this).Layout;
        set => ((CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CCtnControlNetTeamInfoCard)this).LegacyStyle;
        set => ((CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CCtnControlNetTeamInfoCard)this).Motion;
        set => ((CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Each read builds a new wrapper over the node's references rather than returning the
        // stored list.
        get => ((CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The stored list is a new instance built from a spread of the converted elements, so
        // later edits to the argument are not seen.
        set => ((CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new([..value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false)]);
    }
}
