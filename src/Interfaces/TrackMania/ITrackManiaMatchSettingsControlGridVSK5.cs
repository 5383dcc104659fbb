/*
 * Declares the VSK5 view of the grid, matching the other views' five members but typed to the VSK5
 * interface set.
 */
namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaMatchSettingsControlGridVSK5
{
    MwFoundations.IMwCmdBlockMainVSK5 CreateScript { get; set; }
    Control.IControlLayoutVSK5 Layout { get; set; }
    Control.IControlStyleVSK5 LegacyStyle { get; set; }
    Motion.IMotionVSK5 Motion { get; set; }
    IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink { get; set; }
}
