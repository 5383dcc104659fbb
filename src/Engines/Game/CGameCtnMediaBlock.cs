using GBX.NET.Interfaces.Game;
using TmEssentials;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlock</c> (0x03077000). The base of the media blocks, which a
/// media track holds as a list of this class.
/// </summary>
public partial class CGameCtnMediaBlock : CMwNod, IClass,
    IGameCtnMediaBlock
{
    public static uint Id => 0x03077000;

    internal override uint GetId() => Id;

    /// <summary>
    /// A media block whose content is a timeline of keys.
    /// </summary>
    public interface IHasKeys
    {
        IEnumerable<IKey> Keys { get; }
    }

    /// <summary>
    /// A key of a media block timeline, placed at a time from the start of the clip.
    /// </summary>
    public interface IKey
    {
        TimeSingle Time { get; set; }
    }
}
