namespace GBX.NET.Serialization;

/// <summary>
/// Where a class id is stored. The body locations lie between <see cref="BodyChunk"/> and
/// <see cref="Material"/>.
/// </summary>
public enum ClassIdLocation
{
    Header,
    BodyChunk,
    BodyNode,
    Material,
    MetaRef,
}
