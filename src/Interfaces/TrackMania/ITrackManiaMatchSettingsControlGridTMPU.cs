/*
 * Declares the TMPU view of the grid, with the same five members as the other views typed to their
 * TMPU interface counterparts.
 */
namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaMatchSettingsControlGridTMPU
{
    MwFoundations.IMwCmdBlockMainTMPU CreateScript { get; set; }
    Control.IControlLayoutTMPU Layout { get; set; }
    Control.IControlStyleTMPU LegacyStyle { get; set; }
    Motion.IMotionTMPU Motion { get; set; }
    IReadOnlyList<Scene.ISceneObjectLinkTMPU>? ObjectLink { get; set; }
}
