/*
 * Stores a single NodeRef link, Shake, which is read through Resolve and written through
 * NodeRef.SetEmbedded. The References view and EnumerateReferences return that NodeRef, creating
 * it on demand with NodeRef.GetOrCreate. DeepCloneFields copies it to a clone after the base
 * class's fields.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCameraHelicoModel</c> (0x0914D000) node
/// </summary>
public partial class CPlugVehicleCameraHelicoModel : CMwNod, IClass,
    IPlugVehicleCameraHelicoModelTMT, IPlugVehicleCameraHelicoModelMP4, IPlugVehicleCameraHelicoModelTM2020
{
    private NodeRef<CPlugCamShakeModel>? shakeRef;

    public static uint Id => 0x0914D000;

    internal override uint GetId() => Id;

    public CPlugCamShakeModel? Shake
    {
        get => shakeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shakeRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleCameraHelicoModel owner;

        internal NodeRefView(CPlugVehicleCameraHelicoModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Reading this can create and store the field, so the value is typed non-null even when no
        /// link was set.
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

        // One Shake entry follows the base entries whether or not a link was set.
        yield return new("Shake", NodeRef.GetOrCreate(ref shakeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugVehicleCameraHelicoModel)clone;
        n.shakeRef = context.Clone(shakeRef);
    }
}
