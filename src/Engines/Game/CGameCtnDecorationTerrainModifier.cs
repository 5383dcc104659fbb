/*
 * Keeps one optional game skin reference under the name Remapping for a terrain modifier. The
 * typed property resolves it or gives null, the view and the enumeration hand out the reference
 * object itself, and cloning copies it through the shared context after the base class's fields.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnDecorationTerrainModifier</c> (0x0303C000).
/// </summary>
public partial class CGameCtnDecorationTerrainModifier : CMwNod, IClass,
    IGameCtnDecorationTerrainModifier
{
    private NodeRef<CPlugGameSkin>? remappingRef;

    public static uint Id => 0x0303C000;

    internal override uint GetId() => Id;

    public CPlugGameSkin? Remapping
    {
        // A null field gives null here without calling Resolve.
        get => remappingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref remappingRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnDecorationTerrainModifier owner;

        internal NodeRefView(CGameCtnDecorationTerrainModifier owner) => this.owner = owner;

        /// <summary>
        /// The field goes by reference so GetOrCreate can store into the owner through the
        /// read-only view.
        /// </summary>
        public NodeRef<CPlugGameSkin> Remapping => NodeRef.GetOrCreate(ref owner.remappingRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Comes after every base pair, and is yielded whether or not a skin was assigned.
        yield return new("Remapping", NodeRef.GetOrCreate(ref remappingRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnDecorationTerrainModifier)clone).remappingRef = context.Clone(remappingRef);
    }
}
