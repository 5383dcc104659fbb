namespace GBX.NET;

public enum NodeRefKind
{
    /// <summary>No node.</summary>
    Null,
    /// <summary>A node inside the same file.</summary>
    Internal,
    /// <summary>A node of another file or resource, named by the file's reference table.</summary>
    External,
}
