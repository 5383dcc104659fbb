/*
 * Declares the TMU view of the grid, where ObjectLink may be null and the other four members are
 * settable node references.
 */
namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaMatchSettingsControlGridTMU
{
    MwFoundations.IMwCmdBlockMainTMU CreateScript { get; set; }
    Control.IControlLayoutTMU Layout { get; set; }
    Control.IControlStyleTMU LegacyStyle { get; set; }
    Motion.IMotionTMU Motion { get; set; }
    IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink { get; set; }
}
