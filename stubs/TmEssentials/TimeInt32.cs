// Stand-in for TimeInt32 of the TmEssentials package, which may not be used here; written from
// the callers of this library: a time stored as an int32 count of milliseconds.
namespace TmEssentials;

public readonly record struct TimeInt32(int TotalMilliseconds)
{
    public override string ToString() => TimeSpan.FromMilliseconds(TotalMilliseconds).ToString();
}
