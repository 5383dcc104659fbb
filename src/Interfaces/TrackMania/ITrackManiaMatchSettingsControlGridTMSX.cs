/*
 * Declares the TMSX view of the grid: script, layout, legacy style and motion nodes, plus an
 * optional read-only object link list.
 */
namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaMatchSettingsControlGridTMSX
{
    MwFoundations.IMwCmdBlockMainTMSX CreateScript { get; set; }
    Control.IControlLayoutTMSX Layout { get; set; }
    Control.IControlStyleTMSX LegacyStyle { get; set; }
    Motion.IMotionTMSX Motion { get; set; }
    IReadOnlyList<Scene.ISceneObjectLinkTMSX>? ObjectLink { get; set; }
}
