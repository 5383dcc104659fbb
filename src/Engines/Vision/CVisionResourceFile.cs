namespace GBX.NET.Engines.Vision;

/// <summary>
/// GameBox class <c>CVisionResourceFile</c> (0x0C012000) node
/// </summary>
public partial class CVisionResourceFile : CMwNod, IClass
{
    public static uint Id => 0x0C012000;

    internal override uint GetId() => Id;
}
