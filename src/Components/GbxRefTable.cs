namespace GBX.NET.Components;

/// <summary>
/// The reference table of a Gbx file: the files and resources that its nodes reference, and the
/// folders the files lie in.
/// </summary>
public sealed class GbxRefTable
{
    /// <summary>How many folders up from the Gbx file's own folder the folder tree starts.</summary>
    public int AncestorLevel { get; set; }

    /// <summary>The folders below the ancestor folder, as a tree.</summary>
    public List<GbxRefTableFolder> Folders { get; } = [];

    /// <summary>The files and resources, in the order they are stored.</summary>
    public List<GbxRefTableNode> Nodes { get; } = [];

    public IEnumerable<GbxRefTableFile> Files => Nodes.OfType<GbxRefTableFile>();

    public IEnumerable<GbxRefTableResource> Resources => Nodes.OfType<GbxRefTableResource>();

    /// <summary>The path of the Gbx file the table was read from, when it was read from a path.</summary>
    public string? FileSystemPath { get; set; }

    internal GbxReaderSettings Settings { get; set; } = new();

    /// <summary>
    /// The path of a file of the table on disk: the Gbx file's folder, up
    /// <see cref="AncestorLevel"/> folders, then the file's folder and name.
    /// </summary>
    public string GetFullFilePath(GbxRefTableFile file)
    {
        var folder = Path.GetDirectoryName(Path.GetFullPath(FileSystemPath ?? ".")) ?? string.Empty;

        for (var i = 0; i < AncestorLevel; i++)
        {
            folder = Path.GetDirectoryName(folder) ?? folder;
        }

        return Path.Combine(folder, GetFolderPath(file.FolderIndex), file.FilePath);
    }

    /// <summary>
    /// The path of a folder relative to the ancestor folder; index 0 is the ancestor folder itself
    /// and the others count the folders in the order they are stored.
    /// </summary>
    public string GetFolderPath(int folderIndex)
    {
        var index = 0;
        return folderIndex == 0 ? string.Empty : FindFolder(Folders, string.Empty, folderIndex, ref index) ?? string.Empty;
    }

    internal bool HasNodeIndex(int nodeIndex) => GetExternal(nodeIndex) is not null;

    internal GbxRefTableNode? GetExternal(int nodeIndex)
    {
        return Nodes.Find(external => external.NodeIndex == nodeIndex);
    }

    private static string? FindFolder(List<GbxRefTableFolder> folders, string parent, int folderIndex, ref int index)
    {
        foreach (var folder in folders)
        {
            var path = Path.Combine(parent, folder.Name);

            if (++index == folderIndex)
            {
                return path;
            }

            if (FindFolder(folder.Folders, path, folderIndex, ref index) is { } found)
            {
                return found;
            }
        }

        return null;
    }

    internal void ReadWrite(GbxReaderWriter rw, int gbxVersion, int externalCount)
    {
        AncestorLevel = rw.Int32(AncestorLevel);
        ReadWriteFolders(rw, Folders);

        if (rw.Reader is not null)
        {
            for (var i = 0; i < externalCount; i++)
            {
                var flags = rw.Int32(0);

                GbxRefTableNode external = (flags & 4) == 0 ? new GbxRefTableFile(this) : new GbxRefTableResource();
                external.Flags = flags;
                external.ReadWrite(rw, gbxVersion);
                Nodes.Add(external);
            }

            return;
        }

        foreach (var external in Nodes)
        {
            rw.Int32(external.Flags);
            external.ReadWrite(rw, gbxVersion);
        }
    }

    private static void ReadWriteFolders(GbxReaderWriter rw, List<GbxRefTableFolder> folders)
    {
        var count = rw.Int32(folders.Count);

        for (var i = 0; i < count; i++)
        {
            if (rw.Reader is not null)
            {
                folders.Add(new GbxRefTableFolder(rw.String(null) ?? string.Empty));
            }
            else
            {
                rw.String(folders[i].Name);
            }

            ReadWriteFolders(rw, folders[i].Folders);
        }
    }
}

/// <summary>A folder of the reference table, with its sub-folders.</summary>
public sealed class GbxRefTableFolder(string name)
{
    public string Name { get; set; } = name;

    public List<GbxRefTableFolder> Folders { get; } = [];
}
