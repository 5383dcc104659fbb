namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFileText</c> (0x09041000) node: a text file. CGameCtnApp stores one
/// inline (<c>rw.ReadableWritable</c>), not through a node reference, so the node is also a
/// readable-writable record.
/// </summary>
public partial class CPlugFileText : CMwNod, IClass, IReadableWritable
{
    private string? text;

    public static uint Id => 0x09041000;

    internal override uint GetId() => Id;

    public string? Text { get => text; set => text = value; }

    /// <summary>
    /// The inline form: the text as one string. The version argument does not change it.
    /// </summary>
    void IReadableWritable.ReadWrite(GbxReaderWriter rw, int v)
    {
        rw.String(ref text);
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CPlugFileText)clone).text = context.Clone(text);
    }
}
