namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
    // Stored as plain numbers; the code names no member.

    public enum ECompressMode { }
    public enum EStoreLDir0 { }
}
