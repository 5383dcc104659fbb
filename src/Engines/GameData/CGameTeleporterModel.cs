/*
 * Holds two references of a teleporter model, a CGameSpawnModel and a CPlugSurface, each in a
 * nullable NodeRef field, and exposes the model through five interfaces. The properties resolve or
 * set the fields, NodeRefView returns the NodeRef objects, EnumerateReferences names them after
 * the base class's, and DeepCloneFields copies both.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameTeleporterModel</c> (0x2E00C000).
/// </summary>
public partial class CGameTeleporterModel : CMwNod, IClass,
    IGameTeleporterModel, IGameTeleporterModelMP3, IGameTeleporterModelTMT, IGameTeleporterModelMP4,
    IGameTeleporterModelTM2020
{
    private NodeRef<CGameSpawnModel>? spawnRef;
    /// <summary>
    /// Typed CPlugSurface, the same node type the physics model uses for its shapes.
    /// </summary>
    private NodeRef<CPlugSurface>? triggerShapeRef;

    public static uint Id => 0x2E00C000;

    internal override uint GetId() => Id;

    public CGameSpawnModel? Spawn
    {
        get => spawnRef?.Resolve();
        set => NodeRef.SetEmbedded(ref spawnRef, value);
    }

    public CPlugSurface? TriggerShape
    {
        get => triggerShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref triggerShapeRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameTeleporterModel owner;

        internal NodeRefView(CGameTeleporterModel owner) => this.owner = owner;

        public NodeRef<CGameSpawnModel> Spawn => NodeRef.GetOrCreate(ref owner.spawnRef);
        public NodeRef<CPlugSurface> TriggerShape => NodeRef.GetOrCreate(ref owner.triggerShapeRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The method is a lazy iterator, so a caller that stops enumerating early never runs these
        // lines.
        yield return new("Spawn", NodeRef.GetOrCreate(ref spawnRef));
        yield return new("TriggerShape", NodeRef.GetOrCreate(ref triggerShapeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base copy runs first, so the base class's fields are set on the clone before these
        // two references.
        base.DeepCloneFields(clone, context);
        ((CGameTeleporterModel)clone).spawnRef = context.Clone(spawnRef);
        ((CGameTeleporterModel)clone).triggerShapeRef = context.Clone(triggerShapeRef);
    }
}
