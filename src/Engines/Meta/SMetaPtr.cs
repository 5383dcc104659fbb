namespace GBX.NET.Engines.Meta;

/// <summary>
/// GameBox class <c>SMetaPtr</c> (0x300E5000).
/// </summary>
public partial class SMetaPtr : CMwNod, IClass
{
    public static uint Id => 0x300E5000;

    internal override uint GetId() => Id;
}
