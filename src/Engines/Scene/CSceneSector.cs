using GBX.NET.Engines.Hms;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneSector</c> (0x0A004000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneSector : CMwNod, IClass,
    ISceneSector,
    ISceneSectorMembers1<IHmsZone>
{
    private NodeRef<CHmsZone>? zoneRef;

    public static uint Id => 0x0A004000;

    internal override uint GetId() => Id;

    public CHmsZone? Zone
    {
        get => zoneRef?.Resolve();
        set => NodeRef.SetEmbedded(ref zoneRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneSector owner;

        internal NodeRefView(CSceneSector owner) => this.owner = owner;

        public NodeRef<CHmsZone> Zone => NodeRef.GetOrCreate(ref owner.zoneRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Zone", NodeRef.GetOrCreate(ref zoneRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneSector)clone;
        c.zoneRef = context.Clone(zoneRef);
    }
}
