// Stand-in for TimeSingle of the TmEssentials package, which may not be used here; written from
// the callers of this library: a time stored as a float count of seconds.
namespace TmEssentials;

public readonly record struct TimeSingle(float TotalSeconds)
{
    public override string ToString() => TimeSpan.FromSeconds(TotalSeconds).ToString();
}
