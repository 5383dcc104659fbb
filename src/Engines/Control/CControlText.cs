/*
 * Models a text control holding three plain values: a float clip length and two integers for a
 * line limit and a mode. The properties pass values straight through, and DeepCloneFields copies
 * all three after the base fields.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlText</c> (0x07031000).
/// </summary>
public partial class CControlText : CControlBase, IClass,
    IControlTextTM10, IControlTextTMPU, IControlTextTMSX, IControlTextTMNESWC, IControlTextTMU,
    IControlTextVSK5, IControlTextTMF, IControlTextMP3, IControlTextTMT, IControlTextMP4, IControlTextTM2020
{
    /// <summary>
    /// Defaults to 0 until set; the property checks nothing, so negative values and NaN are stored
    /// as given.
    /// </summary>
    private float clipLength;
    private int maxLine;
    private int textMode;

    public static uint Id => 0x07031000;

    internal override uint GetId() => Id;

    public float ClipLength { get => clipLength; set => clipLength = value; }

    public int MaxLine { get => maxLine; set => maxLine = value; }

    public int TextMode { get => textMode; set => textMode = value; }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CControlText)clone).clipLength = context.Clone(clipLength);
        ((CControlText)clone).maxLine = context.Clone(maxLine);
        ((CControlText)clone).textMode = context.Clone(textMode);
    }
}
