/*
 * Describes a shader through four single references and two optional lists, one of further shaders
 * and one of passes. Single references sit in NodeRef fields that the properties resolve or set.
 * NodeRefView and EnumerateReferences always surface them through GetOrCreate. The lists are
 * passed out as-is and surface only when non-null. DeepCloneFields copies all six fields through
 * one DeepCloneContext, and derived classes such as CPlugShaderGeneric inherit these members.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugShader</c> (0x09002000) node
/// </summary>
public partial class CPlugShader : CMwNod, IClass,
    IPlugShader, IPlugShaderTM10, IPlugShaderTMPU,
    IPlugShaderTMSX, IPlugShaderTMNESWC, IPlugShaderTMU,
    IPlugShaderVSK5, IPlugShaderTMF, IPlugShaderMP3,
    IPlugShaderTMT, IPlugShaderMP4, IPlugShaderTM2020
{
    private NodeRef<CFuncShader>? funcShaderRef;
    private NodeRef<CPlugBitmapApply>? solidWiredApplyRef;
    private NodeRef<CPlugMaterialFx>? materialFxRef;
    private NodeRef<CPlugFileGPUV>? gpuRef;
    /// <summary>
    /// A list of the same CPlugShader type, so a shader can point at other shaders.
    /// </summary>
    private NodeRefList<CPlugShader>? legacyCustomShaders;
    private NodeRefList<CPlugShaderPass>? passes;

    public static uint Id => 0x09002000;

    internal override uint GetId() => Id;

    public CFuncShader? FuncShader
    {
        get => funcShaderRef?.Resolve();
        // SetEmbedded gets the field by ref and may create or replace the wrapper held here.
        set => NodeRef.SetEmbedded(ref funcShaderRef, value);
    }

    public CPlugBitmapApply? SolidWiredApply
    {
        get => solidWiredApplyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solidWiredApplyRef, value);
    }

    /// <summary>
    /// Read through the reference view of CPlugShaderApply, like <see cref="GPU"/>.
    /// </summary>
    public CPlugMaterialFx? MaterialFx
    {
        get => materialFxRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialFxRef, value);
    }

    public CPlugFileGPUV? GPU
    {
        get => gpuRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gpuRef, value);
    }

    public NodeRefList<CPlugShader>? LegacyCustomShaders { get => legacyCustomShaders; set => legacyCustomShaders = value; }

    /// <summary>
    /// Returns the same list object as LegacyCustomShaders, not a copy.
    /// </summary>
    internal NodeRefList<CPlugShader>? GetLegacyCustomShadersInterfaceReferences() => legacyCustomShaders;

    public NodeRefList<CPlugShaderPass>? Passes { get => passes; set => passes = value; }

    internal NodeRefList<CPlugShaderPass>? GetPassesInterfaceReferences() => passes;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugShader owner;

        internal NodeRefView(CPlugShader owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Non-null even when FuncShader returns null, because GetOrCreate works on the owner's
        /// field by ref.
        /// </summary>
        public NodeRef<CFuncShader> FuncShader => NodeRef.GetOrCreate(ref owner.funcShaderRef);
        public NodeRef<CPlugBitmapApply> SolidWiredApply => NodeRef.GetOrCreate(ref owner.solidWiredApplyRef);
        public NodeRef<CPlugMaterialFx> MaterialFx => NodeRef.GetOrCreate(ref owner.materialFxRef);
        public NodeRef<CPlugFileGPUV> GPU => NodeRef.GetOrCreate(ref owner.gpuRef);
        /// <summary>
        /// Null when the list is null; no list is ever created here.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugShader>>? LegacyCustomShaders => owner.legacyCustomShaders?.References;
        public IReadOnlyList<NodeRef<CPlugShaderPass>>? Passes => owner.passes?.References;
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

        // Single references come first, in declaration order, and are yielded whether set or not.
        yield return new("FuncShader", NodeRef.GetOrCreate(ref funcShaderRef));
        yield return new("SolidWiredApply", NodeRef.GetOrCreate(ref solidWiredApplyRef));
        yield return new("MaterialFx", NodeRef.GetOrCreate(ref materialFxRef));
        yield return new("GPU", NodeRef.GetOrCreate(ref gpuRef));

        // Each list is skipped when null or empty. With two legacy shaders and one pass, the tail
        // is LegacyCustomShaders[0], LegacyCustomShaders[1], Passes[0].
        if (legacyCustomShaders is not null)
        {
            // Only the wrappers are yielded; the references held by nested shaders are not walked
            // here.
            for (var i = 0; i < legacyCustomShaders.Count; i++)
                yield return new($"LegacyCustomShaders[{i}]", legacyCustomShaders.Get(i));
        }

        if (passes is not null)
        {
            for (var i = 0; i < passes.Count; i++)
                yield return new($"Passes[{i}]", passes.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugShader or a type derived from it.
        var n = (CPlugShader)clone;
        n.funcShaderRef = context.Clone(funcShaderRef);
        n.solidWiredApplyRef = context.Clone(solidWiredApplyRef);
        n.materialFxRef = context.Clone(materialFxRef);
        n.gpuRef = context.Clone(gpuRef);
        // This list holds shaders of this same type, and it is cloned through the same context as
        // the single fields.
        n.legacyCustomShaders = context.Clone(legacyCustomShaders);
        n.passes = context.Clone(passes);
    }
}
