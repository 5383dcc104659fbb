/*
 * Defines the camera control node for class id 0x0910C000 with one optional reference, Shake, to a
 * CPlugCamShakeModel node. The property, the References view, EnumerateReferences and
 * DeepCloneFields all work on the single shakeRef field.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCamControlModel</c> (0x0910C000) node
/// </summary>
public partial class CPlugCamControlModel : CMwNod, IClass,
    IPlugCamControlModel, IPlugCamControlModelTM2020
{
    private NodeRef<CPlugCamShakeModel>? shakeRef;

    public static uint Id => 0x0910C000;

    internal override uint GetId() => Id;

    public CPlugCamShakeModel? Shake
    {
        get => shakeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shakeRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugCamControlModel owner;

        internal NodeRefView(CPlugCamControlModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Goes through GetOrCreate with the field by ref, unlike the Shake property getter, which
        /// only reads the field and returns null when it is null.
        /// </summary>
        public NodeRef<CPlugCamShakeModel> Shake => NodeRef.GetOrCreate(ref owner.shakeRef);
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

        yield return new("Shake", NodeRef.GetOrCreate(ref shakeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugCamControlModel)clone;
        // Base fields are copied first, then shakeRef through the clone context.
        n.shakeRef = context.Clone(shakeRef);
    }
}
