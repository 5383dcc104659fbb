/*
 * Declares the TM10 view of the match settings grid: script, layout, style and motion as settable
 * nodes, plus an optional list of object links.
 */
namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaMatchSettingsControlGridTM10
{
    MwFoundations.IMwCmdBlockMainTM10 CreateScript { get; set; }
    Control.IControlLayoutTM10 Layout { get; set; }
    Control.IControlStyleTM10 LegacyStyle { get; set; }
    Motion.IMotionTM10 Motion { get; set; }
    IReadOnlyList<Scene.ISceneObjectLinkTM10>? ObjectLink { get; set; }
}
