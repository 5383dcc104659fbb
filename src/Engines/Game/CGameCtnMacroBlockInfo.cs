/*
 * Holds a macroblock's list of auto terrains and two media clip group references. The clip groups
 * follow the single-reference pattern of resolve, replace and view, while the list is stored and
 * returned as it is. The enumeration names list entries by index between the base pairs and the
 * clip groups, and cloning copies all three fields through one context.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMacroBlockInfo</c> (0x0310D000).
/// </summary>
public partial class CGameCtnMacroBlockInfo : CMwNod, IClass,
    IGameCtnMacroBlockInfoTM2020
{
    private NodeRefList<CGameCtnAutoTerrain>? autoTerrains;
    private NodeRef<CGameCtnMediaClipGroup>? clipGroupEndRaceRef;
    private NodeRef<CGameCtnMediaClipGroup>? clipGroupInGameRef;

    public static uint Id => 0x0310D000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Unlike the clip groups, the list is neither wrapped nor resolved: the getter returns the
    /// stored instance and the setter replaces it, including with null.
    /// </summary>
    public NodeRefList<CGameCtnAutoTerrain>? AutoTerrains { get => autoTerrains; set => autoTerrains = value; }

    public CGameCtnMediaClipGroup? ClipGroupEndRace
    {
        get => clipGroupEndRaceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipGroupEndRaceRef, value);
    }

    public CGameCtnMediaClipGroup? ClipGroupInGame
    {
        get => clipGroupInGameRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipGroupInGameRef, value);
    }

    /// <summary>
    /// Returns the same instance as AutoTerrains, not a copy.
    /// </summary>
    internal NodeRefList<CGameCtnAutoTerrain>? GetAutoTerrainsInterfaceReferences() => autoTerrains;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMacroBlockInfo owner;

        internal NodeRefView(CGameCtnMacroBlockInfo owner) => this.owner = owner;

        /// <summary>
        /// Null when no list is set, while the clip group properties below are declared
        /// non-nullable and go through GetOrCreate.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnAutoTerrain>>? AutoTerrains => owner.autoTerrains?.References;
        public NodeRef<CGameCtnMediaClipGroup> ClipGroupEndRace => NodeRef.GetOrCreate(ref owner.clipGroupEndRaceRef);
        public NodeRef<CGameCtnMediaClipGroup> ClipGroupInGame => NodeRef.GetOrCreate(ref owner.clipGroupInGameRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // With no list, no indexed entries are yielded; with two terrains the keys are
        // "AutoTerrains[0]" and "AutoTerrains[1]".
        if (autoTerrains is not null)
        {
            for (var i = 0; i < autoTerrains.Count; i++)
            {
                yield return new($"AutoTerrains[{i}]", autoTerrains.Get(i));
            }
        }

        // These two are yielded whether or not their fields were set.
        yield return new("ClipGroupEndRace", NodeRef.GetOrCreate(ref clipGroupEndRaceRef));
        yield return new("ClipGroupInGame", NodeRef.GetOrCreate(ref clipGroupInGameRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base part is copied first, then the list and both clip groups through the same
        // context.
        base.DeepCloneFields(clone, context);
        ((CGameCtnMacroBlockInfo)clone).autoTerrains = context.Clone(autoTerrains);
        ((CGameCtnMacroBlockInfo)clone).clipGroupEndRaceRef = context.Clone(clipGroupEndRaceRef);
        ((CGameCtnMacroBlockInfo)clone).clipGroupInGameRef = context.Clone(clipGroupInGameRef);
    }
}
