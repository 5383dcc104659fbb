namespace GBX.NET;

/// <summary>
/// A node class with a class id.
/// </summary>
public interface IClass
{
    static abstract uint Id { get; }
}
