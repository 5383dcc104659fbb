/*
 * Describes one particle sub-model through eight single node references: a colour gradient, a
 * material, a shader, a solid model and four envelope functions. Each reference lives in a private
 * NodeRef field. The typed properties resolve or set it, NodeRefView exposes it as a wrapper,
 * EnumerateReferences names it in a fixed order, and DeepCloneFields copies it into a clone.
 * Adding a reference means touching all four places with the same field.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugParticleEmitterSubModel</c> (0x090B2000) node
/// </summary>
public partial class CPlugParticleEmitterSubModel : CMwNod, IClass,
    IPlugParticleEmitterSubModel
{
    /// <summary>
    /// Four of these fields share the CFuncEnvelope type, so only the field name tells the
    /// envelopes apart, and mixing them up still compiles.
    /// </summary>
    private NodeRef<CFuncColorGradient>? colorGradientRef;
    private NodeRef<CFuncEnvelope>? intensityFilterRef;
    private NodeRef<CPlugMaterial>? materialRef;
    private NodeRef<CPlugShader>? shaderRef;
    private NodeRef<CFuncEnvelope>? sizeOverLifeRef;
    private NodeRef<CFuncEnvelope>? sizeXOverLifeRef;
    private NodeRef<CPlugSolid2Model>? solid2ModelRef;
    private NodeRef<CFuncEnvelope>? transparencyOverLifeRef;

    public static uint Id => 0x090B2000;

    internal override uint GetId() => Id;

    public CFuncColorGradient? ColorGradient
    {
        // Null when the field is null; otherwise whatever Resolve returns for the stored wrapper.
        get => colorGradientRef?.Resolve();
        // SetEmbedded receives the field by ref, so it can create or replace the wrapper in this
        // object.
        set => NodeRef.SetEmbedded(ref colorGradientRef, value);
    }

    public CFuncEnvelope? IntensityFilter
    {
        get => intensityFilterRef?.Resolve();
        set => NodeRef.SetEmbedded(ref intensityFilterRef, value);
    }

    public CPlugMaterial? Material
    {
        get => materialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialRef, value);
    }

    public CPlugShader? Shader
    {
        get => shaderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shaderRef, value);
    }

    public CFuncEnvelope? SizeOverLife
    {
        get => sizeOverLifeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sizeOverLifeRef, value);
    }

    public CFuncEnvelope? SizeXOverLife
    {
        get => sizeXOverLifeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sizeXOverLifeRef, value);
    }

    public CPlugSolid2Model? Solid2Model
    {
        get => solid2ModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solid2ModelRef, value);
    }

    public CFuncEnvelope? TransparencyOverLife
    {
        get => transparencyOverLifeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref transparencyOverLifeRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// A readonly struct holding only the owner. It copies no references, and every property reads
    /// or fills the owner's live fields.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugParticleEmitterSubModel owner;

        internal NodeRefView(CPlugParticleEmitterSubModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Gives a non-null wrapper even when ColorGradient would return null, and may leave
        /// colorGradientRef set afterwards.
        /// </summary>
        public NodeRef<CFuncColorGradient> ColorGradient => NodeRef.GetOrCreate(ref owner.colorGradientRef);
        public NodeRef<CFuncEnvelope> IntensityFilter => NodeRef.GetOrCreate(ref owner.intensityFilterRef);
        public NodeRef<CPlugMaterial> Material => NodeRef.GetOrCreate(ref owner.materialRef);
        public NodeRef<CPlugShader> Shader => NodeRef.GetOrCreate(ref owner.shaderRef);
        public NodeRef<CFuncEnvelope> SizeOverLife => NodeRef.GetOrCreate(ref owner.sizeOverLifeRef);
        public NodeRef<CFuncEnvelope> SizeXOverLife => NodeRef.GetOrCreate(ref owner.sizeXOverLifeRef);
        public NodeRef<CPlugSolid2Model> Solid2Model => NodeRef.GetOrCreate(ref owner.solid2ModelRef);
        public NodeRef<CFuncEnvelope> TransparencyOverLife => NodeRef.GetOrCreate(ref owner.transparencyOverLifeRef);
    }

    /// <summary>
    /// Builds a new view on each read; this is cheap because the view stores only this.
    /// </summary>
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

        // All eight names are yielded every time, set or not. A consumer therefore sees exactly
        // eight entries after the base ones and must check each wrapper for a node.
        yield return new("ColorGradient", NodeRef.GetOrCreate(ref colorGradientRef));
        yield return new("IntensityFilter", NodeRef.GetOrCreate(ref intensityFilterRef));
        yield return new("Material", NodeRef.GetOrCreate(ref materialRef));
        yield return new("Shader", NodeRef.GetOrCreate(ref shaderRef));
        yield return new("SizeOverLife", NodeRef.GetOrCreate(ref sizeOverLifeRef));
        yield return new("SizeXOverLife", NodeRef.GetOrCreate(ref sizeXOverLifeRef));
        yield return new("Solid2Model", NodeRef.GetOrCreate(ref solid2ModelRef));
        yield return new("TransparencyOverLife", NodeRef.GetOrCreate(ref transparencyOverLifeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the clone is not a CPlugParticleEmitterSubModel.
        var n = (CPlugParticleEmitterSubModel)clone;
        // Each field is cloned separately through the same context, in declaration order.
        n.colorGradientRef = context.Clone(colorGradientRef);
        n.intensityFilterRef = context.Clone(intensityFilterRef);
        n.materialRef = context.Clone(materialRef);
        n.shaderRef = context.Clone(shaderRef);
        n.sizeOverLifeRef = context.Clone(sizeOverLifeRef);
        n.sizeXOverLifeRef = context.Clone(sizeXOverLifeRef);
        n.solid2ModelRef = context.Clone(solid2ModelRef);
        n.transparencyOverLifeRef = context.Clone(transparencyOverLifeRef);
    }
}
