/*
 * Maps the TMPU interface members onto a CCtnControlNetTeamInfoCard by casting the implementing
 * object to that class and using its properties as the only storage. Getters cast the stored node
 * to the TMPU interface type. Setters unwrap the incoming interface value back to the concrete
 * engine class, store null when given null, and reject anything that is not a GBX.NET node. The
 * object link list works through a wrapper on read and a converted copy on write.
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

public interface ICtnControlNetTeamInfoCardTMPU
{
    IMwCmdBlockMainTMPU? CreateScript
    {
        // A null script stays null through the cast. A non-null node that does not implement
        // IMwCmdBlockMainTMPU causes InvalidCastException.
        get => (IMwCmdBlockMainTMPU?)((CCtnControlNetTeamInfoCard)this).CreateScript;
        // Any non-null value that is not a CMwCmdBlockMain throws ArgumentException, naming the
        // value parameter.
        set => ((CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)((CCtnControlNetTeamInfoCard)this).Layout;
        set => ((CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CCtnControlNetTeamInfoCard)this).LegacyStyle;
        set => ((CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CCtnControlNetTeamInfoCard)this).Motion;
        set => ((CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // A missing backing list gives null. Otherwise a fresh ScopedNodeList is built over the
        // node's reference getter on every access.
        get => ((CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The target-typed new builds a fresh backing list from the spread of converted nodes,
        // replacing any previous list.
        set => ((CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new([..value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(false)]);
    }
}
