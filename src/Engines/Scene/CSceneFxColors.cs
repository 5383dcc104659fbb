/*
 * Holds links to two CPlugBitmap nodes and one CPlugShaderApply. They can be read as nodes through
 * the properties, as wrappers through References, or as named pairs through EnumerateReferences.
 * The class implements ISceneFxColorsMembers2 for eleven bitmap interfaces and
 * ISceneFxColorsMembers4 for the same eleven, each paired with its shader interface, so one
 * instance can be handed to code written against any of them. Every path goes through the three
 * private NodeRef fields, and DeepCloneFields copies each of them into a clone.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxColors</c> (0x0A034000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneFxColors : CMwNod, IClass,
    ISceneFxColorsMembers2<IPlugBitmapTM10>,
    ISceneFxColorsMembers2<IPlugBitmapTMPU>,
    ISceneFxColorsMembers2<IPlugBitmapTMSX>,
    ISceneFxColorsMembers2<IPlugBitmapTMNESWC>,
    ISceneFxColorsMembers2<IPlugBitmapTMU>,
    ISceneFxColorsMembers2<IPlugBitmapVSK5>,
    ISceneFxColorsMembers2<IPlugBitmapTMF>,
    ISceneFxColorsMembers2<IPlugBitmapMP3>,
    ISceneFxColorsMembers2<IPlugBitmapTMT>,
    ISceneFxColorsMembers2<IPlugBitmapMP4>,
    ISceneFxColorsMembers2<IPlugBitmapTM2020>,
    ISceneFxColorsMembers4<IPlugBitmapTM10, IPlugShaderApplyTM10>,
    ISceneFxColorsMembers4<IPlugBitmapTMPU, IPlugShaderApplyTMPU>,
    ISceneFxColorsMembers4<IPlugBitmapTMSX, IPlugShaderApplyTMSX>,
    ISceneFxColorsMembers4<IPlugBitmapTMNESWC, IPlugShaderApplyTMNESWC>,
    ISceneFxColorsMembers4<IPlugBitmapTMU, IPlugShaderApplyTMU>,
    ISceneFxColorsMembers4<IPlugBitmapVSK5, IPlugShaderApplyVSK5>,
    ISceneFxColorsMembers4<IPlugBitmapTMF, IPlugShaderApplyTMF>,
    ISceneFxColorsMembers4<IPlugBitmapMP3, IPlugShaderApplyMP3>,
    ISceneFxColorsMembers4<IPlugBitmapTMT, IPlugShaderApplyTMT>,
    ISceneFxColorsMembers4<IPlugBitmapMP4, IPlugShaderApplyMP4>,
    ISceneFxColorsMembers4<IPlugBitmapTM2020, IPlugShaderApplyTM2020>
{
    /// <summary>
    /// Each field stays null until something stores into it, and while it is null the matching
    /// property reads null.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapSbchRef;
    private NodeRef<CPlugBitmap>? bitmapDepthRef;
    private NodeRef<CPlugShaderApply>? shaderAutoSaturateWithLightRef;

    public static uint Id => 0x0A034000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapSbch
    {
        get => bitmapSbchRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSbchRef, value);
    }

    public CPlugBitmap? BitmapDepth
    {
        get => bitmapDepthRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapDepthRef, value);
    }

    public CPlugShaderApply? ShaderAutoSaturateWithLight
    {
        get => shaderAutoSaturateWithLightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shaderAutoSaturateWithLightRef, value);
    }

    /// <summary>
    /// Each read builds a new view struct that holds only this node, so the view reflects the
    /// current fields rather than a snapshot.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneFxColors owner;

        internal NodeRefView(CSceneFxColors owner) => this.owner = owner;

        /// <summary>
        /// Unlike the nullable properties above, these return a non-nullable NodeRef, passing the
        /// field by ref to NodeRef.GetOrCreate even when it is null.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapSbch => NodeRef.GetOrCreate(ref owner.bitmapSbchRef);
        public NodeRef<CPlugBitmap> BitmapDepth => NodeRef.GetOrCreate(ref owner.bitmapDepthRef);
        public NodeRef<CPlugShaderApply> ShaderAutoSaturateWithLight => NodeRef.GetOrCreate(ref owner.shaderAutoSaturateWithLightRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // All three entries are yielded in declaration order whether or not a node was set, so
        // there are always exactly three pairs after the base ones.
        yield return new("BitmapSbch", NodeRef.GetOrCreate(ref bitmapSbchRef));
        yield return new("BitmapDepth", NodeRef.GetOrCreate(ref bitmapDepthRef));
        yield return new("ShaderAutoSaturateWithLight", NodeRef.GetOrCreate(ref shaderAutoSaturateWithLightRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneFxColors)clone;
        c.bitmapSbchRef = context.Clone(bitmapSbchRef);
        c.bitmapDepthRef = context.Clone(bitmapDepthRef);
        c.shaderAutoSaturateWithLightRef = context.Clone(shaderAutoSaturateWithLightRef);
    }
}
