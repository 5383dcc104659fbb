/*
 * Binds the node class to id 0x21067000 through IClass and GetId; it holds no data.
 */
using GBX.NET.Interfaces.VirtualSkipper;

namespace GBX.NET.Engines.VirtualSkipper;

/// <summary>
/// GameBox class <c>CVskTrafficPath</c> (0x21067000).
/// </summary>
public partial class CVskTrafficPath : CMwNod, IClass,
    IVskTrafficPath,
    IVskTrafficPathVSK5
{
    public static uint Id => 0x21067000;

    internal override uint GetId() => Id;
}
