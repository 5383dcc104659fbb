/*
 * Holds one material reference in a NodeRef field. Material resolves or sets it, NodeRefView and
 * EnumerateReferences expose it as a wrapper, and DeepCloneFields copies it into a clone.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugShieldEmitterModel</c> (0x090CC000) node
/// </summary>
public partial class CPlugShieldEmitterModel : CMwNod, IClass,
    IPlugShieldEmitterModel
{
    private NodeRef<CPlugMaterial>? materialRef;

    public static uint Id => 0x090CC000;

    internal override uint GetId() => Id;

    public CPlugMaterial? Material
    {
        // Null when no wrapper exists; otherwise what Resolve gives for it.
        get => materialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugShieldEmitterModel owner;

        internal NodeRefView(CPlugShieldEmitterModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Non-null even when Material is null, and the owner's field may be filled by this read.
        /// </summary>
        public NodeRef<CPlugMaterial> Material => NodeRef.GetOrCreate(ref owner.materialRef);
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

        // Always yielded after the base entries, even with no material set.
        yield return new("Material", NodeRef.GetOrCreate(ref materialRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugShieldEmitterModel.
        var n = (CPlugShieldEmitterModel)clone;
        n.materialRef = context.Clone(materialRef);
    }
}
