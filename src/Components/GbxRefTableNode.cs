namespace GBX.NET.Components;

/// <summary>A node of another file or of a resource, as the reference table names it.</summary>
public abstract class GbxRefTableNode
{
    public int Flags { get; set; }

    /// <summary>The index that node references of the body use for this node.</summary>
    public int NodeIndex { get; set; }

    public bool UseFile { get; set; }

    internal abstract void ReadWrite(GbxReaderWriter rw, int gbxVersion);
}

/// <summary>A file named by the reference table.</summary>
public sealed class GbxRefTableFile(GbxRefTable refTable) : GbxRefTableNode
{
    public GbxRefTable RefTable { get; } = refTable;

    /// <summary>The file name, relative to its folder.</summary>
    public string FilePath { get; set; } = string.Empty;

    /// <summary>The folder of the file; 0 is the ancestor folder itself.</summary>
    public int FolderIndex { get; set; }

    internal override void ReadWrite(GbxReaderWriter rw, int gbxVersion)
    {
        FilePath = rw.String(FilePath) ?? string.Empty;
        NodeIndex = rw.Int32(NodeIndex);

        if (gbxVersion >= 5)
        {
            UseFile = rw.Boolean(UseFile);
        }

        FolderIndex = rw.Int32(FolderIndex);
    }

    /// <summary>Parses the file from disk and gives its main node; null when it cannot be read.</summary>
    internal CMwNod? Load()
    {
        if (RefTable.FileSystemPath is null)
        {
            return null;
        }

        var path = RefTable.GetFullFilePath(this);

        try
        {
            return File.Exists(path) ? Gbx.ParseNode(path, RefTable.Settings) : null;
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or Exceptions.NotAGbxException)
        {
            return null;
        }
    }

    public override string ToString() => FilePath;
}

/// <summary>A resource named by the reference table.</summary>
public sealed class GbxRefTableResource : GbxRefTableNode
{
    public int ResourceIndex { get; set; }

    internal override void ReadWrite(GbxReaderWriter rw, int gbxVersion)
    {
        ResourceIndex = rw.Int32(ResourceIndex);
        NodeIndex = rw.Int32(NodeIndex);

        if (gbxVersion >= 5)
        {
            UseFile = rw.Boolean(UseFile);
        }
    }

    public override string ToString() => $"resource {ResourceIndex}";
}
