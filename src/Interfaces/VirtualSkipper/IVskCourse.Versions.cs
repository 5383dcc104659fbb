using GBX.NET.Engines.VirtualSkipper;

namespace GBX.NET.Interfaces.VirtualSkipper;

/// <summary>
/// An interface for the <see cref="CVskCourse"/> class (VSK5 format).
/// </summary>
public interface IVskCourseVSK5
{
}
