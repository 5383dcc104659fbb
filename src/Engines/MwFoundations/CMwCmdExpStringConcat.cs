namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpStringConcat</c> (0x00105100).
/// </summary>
/// <remarks>
/// Its id, as the class manager gives it, is not of the form of the other class ids.
/// </remarks>
public partial class CMwCmdExpStringConcat : CMwNod, IClass
{
    public static uint Id => 0x00105100;

    internal override uint GetId() => Id;
}
