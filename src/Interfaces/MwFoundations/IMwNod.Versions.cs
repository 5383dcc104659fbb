namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// An interface for the <see cref="CMwNod"/> class.
/// </summary>
public interface IMwNod
{
}
