using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpNum</c> (0x01046000). Base of the numeric expressions, such as
/// <see cref="CMwCmdExpNumBin"/>.
/// </summary>
/// <remarks>
/// <see cref="Type"/> is read by chunk 0x01046000 of <see cref="CMwCmdExpNumBin"/>.
/// </remarks>
public partial class CMwCmdExpNum : CMwCmdExp, IClass,
    IMwCmdExpNum,
    IMwCmdExpNumTM10,
    IMwCmdExpNumTMPU,
    IMwCmdExpNumTMSX,
    IMwCmdExpNumTMNESWC,
    IMwCmdExpNumTMU,
    IMwCmdExpNumTMF
{
    private int type;

    public static uint Id => 0x01046000;

    internal override uint GetId() => Id;

    public int Type { get => type; set => type = value; }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMwCmdExpNum)clone;
        c.type = context.Clone(type);
    }
}
