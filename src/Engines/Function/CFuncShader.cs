using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncShader</c> (0x05011000) node
/// </summary>
public partial class CFuncShader : CMwNod, IClass,
    IFuncShader, IFuncShaderTM10, IFuncShaderTMPU,
    IFuncShaderTMSX, IFuncShaderTMNESWC, IFuncShaderTMU,
    IFuncShaderVSK5, IFuncShaderTMF, IFuncShaderMP3,
    IFuncShaderTMT, IFuncShaderMP4, IFuncShaderTM2020
{
    private NodeRef<CPlugBitmap>? bitmapCopyRef;

    public static uint Id => 0x05011000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Reached on the subclass CFuncShaderLayerUV through its interface views.
    /// </summary>
    public CPlugBitmap? BitmapCopy
    {
        get => bitmapCopyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapCopyRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CFuncShader owner;

        internal NodeRefView(CFuncShader owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> BitmapCopy => NodeRef.GetOrCreate(ref owner.bitmapCopyRef);
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        yield return new("BitmapCopy", NodeRef.GetOrCreate(ref bitmapCopyRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CFuncShader)clone;
        n.bitmapCopyRef = context.Clone(bitmapCopyRef);
    }
}
