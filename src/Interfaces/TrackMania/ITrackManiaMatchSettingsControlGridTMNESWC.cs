/*
 * Declares the TMNESWC view of the grid: four settable node properties and a nullable read-only
 * list of TMNESWC object links.
 */
namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaMatchSettingsControlGridTMNESWC
{
    MwFoundations.IMwCmdBlockMainTMNESWC CreateScript { get; set; }
    Control.IControlLayoutTMNESWC Layout { get; set; }
    Control.IControlStyleTMNESWC LegacyStyle { get; set; }
    Motion.IMotionTMNESWC Motion { get; set; }
    IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get; set; }
}
