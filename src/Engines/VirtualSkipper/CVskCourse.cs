using GBX.NET.Interfaces.VirtualSkipper;

namespace GBX.NET.Engines.VirtualSkipper;

/// <summary>
/// GameBox class <c>CVskCourse</c> (0x21070000).
/// </summary>
public partial class CVskCourse : CMwNod, IClass,
    IVskCourseVSK5
{
    public static uint Id => 0x21070000;

    internal override uint GetId() => Id;
}
