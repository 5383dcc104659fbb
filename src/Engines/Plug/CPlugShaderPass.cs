/*
 * Holds an optional list of bitmap sampler references for vertex textures. The list is exposed
 * directly and as read-only wrappers through References. EnumerateReferences yields it entry by
 * entry, and DeepCloneFields clones it.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugShaderPass</c> (0x09067000) node
/// </summary>
public partial class CPlugShaderPass : CMwNod, IClass,
    IPlugShaderPass, IPlugShaderPassTM10, IPlugShaderPassTMPU,
    IPlugShaderPassTMSX, IPlugShaderPassTMNESWC, IPlugShaderPassTMU,
    IPlugShaderPassVSK5, IPlugShaderPassTMF, IPlugShaderPassMP3,
    IPlugShaderPassTMT, IPlugShaderPassMP4, IPlugShaderPassTM2020
{
    private NodeRefList<CPlugBitmapSampler>? vertexTextures;

    public static uint Id => 0x09067000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The setter keeps the given list object itself, so it is shared with the caller.
    /// </summary>
    public NodeRefList<CPlugBitmapSampler>? VertexTextures { get => vertexTextures; set => vertexTextures = value; }

    /// <summary>
    /// Returns the same list object as VertexTextures, not a copy.
    /// </summary>
    internal NodeRefList<CPlugBitmapSampler>? GetVertexTexturesInterfaceReferences() => vertexTextures;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugShaderPass owner;

        internal NodeRefView(CPlugShaderPass owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null when no list is set; nothing is created here.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugBitmapSampler>>? VertexTextures => owner.vertexTextures?.References;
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

        // A null or empty list adds nothing; three samplers give VertexTextures[0], [1] and [2]
        // after the base entries.
        if (vertexTextures is not null)
        {
            for (var i = 0; i < vertexTextures.Count; i++)
                yield return new($"VertexTextures[{i}]", vertexTextures.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugShaderPass.
        var n = (CPlugShaderPass)clone;
        n.vertexTextures = context.Clone(vertexTextures);
    }
}
