namespace GBX.NET.Attributes;

/// <summary>The class id of a node class.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ClassAttribute(uint id) : Attribute
{
    public uint Id { get; } = id;
}

/// <summary>The class id of a node class (older spelling of <see cref="ClassAttribute"/>).</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class NodeAttribute(uint id) : Attribute
{
    public uint Id { get; } = id;
}

/// <summary>The chunk id of a chunk class, with an optional description.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ChunkAttribute(uint id, string? description = null) : Attribute
{
    public uint Id { get; } = id;
    public string? Description { get; } = description;
}

/// <summary>The games that store a chunk, and the chunk versions they use.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ChunkGameVersionAttribute(GameVersion games, params int[] versions) : Attribute
{
    public GameVersion Games { get; } = games;
    public int[] Versions { get; } = versions;
}

/// <summary>The chunk (and its versions) that reads and writes a member.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
public sealed class AppliedWithChunkAttribute<TChunk>(int sinceVersion = 0, int exactVersion = -1, int minVersion = 0) : Attribute where TChunk : IChunk
{
    public int SinceVersion { get; } = sinceVersion;
    public int ExactVersion { get; } = exactVersion;
    public int MinVersion { get; } = minVersion;
}

/// <summary>The class a member applies to.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
public sealed class AppliesToClassAttribute(string className) : Attribute
{
    public string ClassName { get; } = className;
}

/// <summary>The value is best shown in hexadecimal.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class HexadecimalAttribute : Attribute;

/// <summary>A member that the game's class also has.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Struct)]
public sealed class NodeMemberAttribute : Attribute
{
    public bool ExactlyNamed { get; set; }
}

/// <summary>The game's name of a node interface.</summary>
[AttributeUsage(AttributeTargets.Interface)]
public sealed class GbxNodeInterfaceAttribute(string name, GameVersion game = GameVersion.Unspecified) : Attribute
{
    public string Name { get; } = name;
    public GameVersion Game { get; } = game;
}

/// <summary>The node class an interface stands for.</summary>
[AttributeUsage(AttributeTargets.Interface)]
public sealed class NodeInterfaceAttribute(Type nodeType) : Attribute
{
    public Type NodeType { get; } = nodeType;
}

/// <summary>The node class that implements an interface.</summary>
[AttributeUsage(AttributeTargets.Interface)]
public sealed class IsImplementationAttribute(Type nodeType) : Attribute
{
    public Type NodeType { get; } = nodeType;
}

/// <summary>The class can be read but not written.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class WritingNotSupportedAttribute : Attribute;

/// <summary>The node class a member is saved as.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class SaveAttribute<T> : Attribute;

/// <summary>The index of the chunk that holds a member.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class ChunkIndexAttribute(int index) : Attribute
{
    public int Index { get; } = index;
}

/// <summary>The file extension of a node class.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class NodeExtensionAttribute(string extension) : Attribute
{
    public string Extension { get; } = extension;
}

/// <summary>The game's name of a member.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class CppNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

/// <summary>The game from which a member is no longer used.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class DeprecatedAttribute(GameVersion since) : Attribute
{
    public GameVersion Since { get; } = since;
}

/// <summary>A class of the public API.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class PublicAPIAttribute : Attribute;

/// <summary>The games that use a class.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class VersionsAttribute(GameVersion games) : Attribute
{
    public GameVersion Games { get; } = games;
}
