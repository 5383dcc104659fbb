/*
 * Holds one CFuncSkelValues reference in a nullable NodeRef field used by the SkelValues property,
 * the References view, EnumerateReferences and DeepCloneFields. Its members interface is
 * implemented once for each of seven per-game skeleton values interfaces.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionSkelSimple</c> (0x08036000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionSkelSimple : CMwNod, IClass,
    IMotionSkelSimple,
    IMotionSkelSimpleMembers1<IFuncSkelValuesTM10>,
    IMotionSkelSimpleMembers1<IFuncSkelValuesTMPU>,
    IMotionSkelSimpleMembers1<IFuncSkelValuesTMSX>,
    IMotionSkelSimpleMembers1<IFuncSkelValuesTMNESWC>,
    IMotionSkelSimpleMembers1<IFuncSkelValuesTMU>,
    IMotionSkelSimpleMembers1<IFuncSkelValuesVSK5>,
    IMotionSkelSimpleMembers1<IFuncSkelValuesTMF>
{
    private NodeRef<CFuncSkelValues>? skelValuesRef;

    public static uint Id => 0x08036000;

    internal override uint GetId() => Id;

    /// <summary>
    /// A null field reads as null; the setter hands the field by ref to SetEmbedded.
    /// </summary>
    public CFuncSkelValues? SkelValues
    {
        get => skelValuesRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelValuesRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionSkelSimple owner;

        internal NodeRefView(CMotionSkelSimple owner) => this.owner = owner;

        public NodeRef<CFuncSkelValues> SkelValues => NodeRef.GetOrCreate(ref owner.skelValuesRef);
    }

    /// <summary>
    /// Yields the base pairs, then SkelValues; the GetOrCreate call can assign the field during
    /// enumeration.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("SkelValues", NodeRef.GetOrCreate(ref skelValuesRef));
    }

    /// <summary>
    /// The cast throws if clone is of another type; the field is cloned only after the base fields.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionSkelSimple)clone;
        c.skelValuesRef = context.Clone(skelValuesRef);
    }
}
