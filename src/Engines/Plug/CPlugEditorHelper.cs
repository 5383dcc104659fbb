namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugEditorHelper</c> (0x0917B000) node
/// </summary>
public partial class CPlugEditorHelper : CMwNod, IClass
{
    public static uint Id => 0x0917B000;

    internal override uint GetId() => Id;
}
