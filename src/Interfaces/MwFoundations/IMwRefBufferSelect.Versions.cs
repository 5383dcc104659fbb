namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// An interface for the <see cref="CMwRefBufferSelect"/> class.
/// </summary>
public interface IMwRefBufferSelect
{
}
