namespace GBX.NET;

/// <summary>
/// Three Ids in a row: the id, its collection and its author.
/// </summary>
public sealed record Ident(string Id, string Collection, string Author)
{
    public static Ident Empty { get; } = new("", "", "");

    public override string ToString() => $"(\"{Id}\", \"{Collection}\", \"{Author}\")";
}
