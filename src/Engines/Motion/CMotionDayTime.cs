/*
 * Holds a day and a night CPlugMaterial reference in two nullable NodeRef fields. The typed
 * properties, the References view, EnumerateReferences and DeepCloneFields all work on those same
 * two fields, so a material set through DayMaterial is what the view and the enumeration return
 * under that name. The members interface is implemented once for each of eleven per-game material
 * interfaces.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionDayTime</c> (0x08055000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionDayTime : CMwNod, IClass,
    IMotionDayTime,
    IMotionDayTimeMembers1<IPlugMaterialTM10>,
    IMotionDayTimeMembers1<IPlugMaterialTMPU>,
    IMotionDayTimeMembers1<IPlugMaterialTMSX>,
    IMotionDayTimeMembers1<IPlugMaterialTMNESWC>,
    IMotionDayTimeMembers1<IPlugMaterialTMU>,
    IMotionDayTimeMembers1<IPlugMaterialVSK5>,
    IMotionDayTimeMembers1<IPlugMaterialTMF>,
    IMotionDayTimeMembers1<IPlugMaterialMP3>,
    IMotionDayTimeMembers1<IPlugMaterialTMT>,
    IMotionDayTimeMembers1<IPlugMaterialMP4>,
    IMotionDayTimeMembers1<IPlugMaterialTM2020>
{
    private NodeRef<CPlugMaterial>? dayMaterialRef;
    private NodeRef<CPlugMaterial>? nightMaterialRef;

    public static uint Id => 0x08055000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Null-conditional read: a field never set gives null rather than an empty reference.
    /// </summary>
    public CPlugMaterial? DayMaterial
    {
        get => dayMaterialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref dayMaterialRef, value);
    }

    public CPlugMaterial? NightMaterial
    {
        get => nightMaterialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref nightMaterialRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// A readonly struct view over this node; each property passes the owner's field by ref to
    /// GetOrCreate, which can assign it.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CMotionDayTime owner;

        internal NodeRefView(CMotionDayTime owner) => this.owner = owner;

        public NodeRef<CPlugMaterial> DayMaterial => NodeRef.GetOrCreate(ref owner.dayMaterialRef);
        public NodeRef<CPlugMaterial> NightMaterial => NodeRef.GetOrCreate(ref owner.nightMaterialRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Enumerating fills null fields through GetOrCreate, after all base pairs.
        yield return new("DayMaterial", NodeRef.GetOrCreate(ref dayMaterialRef));
        yield return new("NightMaterial", NodeRef.GetOrCreate(ref nightMaterialRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // Throws InvalidCastException if clone is not a CMotionDayTime.
        var c = (CMotionDayTime)clone;
        c.dayMaterialRef = context.Clone(dayMaterialRef);
        c.nightMaterialRef = context.Clone(nightMaterialRef);
    }
}
