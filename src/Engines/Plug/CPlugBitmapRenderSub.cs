/*
 * Defines the node for class id 0x09091000 with one optional reference, ShaderToForce, to a
 * CPlugShader node, kept in shaderToForceRef. Property access, the References view, reference
 * enumeration and deep cloning all go through that one field, so a change made through any of them
 * is seen by the others.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderSub</c> (0x09091000) node
/// </summary>
public partial class CPlugBitmapRenderSub : CMwNod, IClass,
    IPlugBitmapRenderSub
{
    private NodeRef<CPlugShader>? shaderToForceRef;

    public static uint Id => 0x09091000;

    internal override uint GetId() => Id;

    public CPlugShader? ShaderToForce
    {
        get => shaderToForceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shaderToForceRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapRenderSub owner;

        internal NodeRefView(CPlugBitmapRenderSub owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugShader> ShaderToForce => NodeRef.GetOrCreate(ref owner.shaderToForceRef);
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

        yield return new("ShaderToForce", NodeRef.GetOrCreate(ref shaderToForceRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException when the clone is not a CPlugBitmapRenderSub, so
        // DeepCloneFields expects an instance of this type or a subclass.
        var n = (CPlugBitmapRenderSub)clone;
        n.shaderToForceRef = context.Clone(shaderToForceRef);
    }
}
