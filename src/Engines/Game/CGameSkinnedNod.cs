/*
 * Holds one game-skin node reference and exposes it as a resolved GameSkin property and as a raw
 * slot through References. EnumerateReferences adds a "GameSkin" entry after the base entries,
 * even when no skin is set. DeepCloneFields copies the slot through the clone context after the
 * base fields.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameSkinnedNod</c> (0x0305F000).
/// </summary>
public partial class CGameSkinnedNod : CMwNod, IClass
{
    private NodeRef<CPlugGameSkin>? gameSkinRef;

    public static uint Id => 0x0305F000;

    internal override uint GetId() => Id;

    public CPlugGameSkin? GameSkin
    {
        get => gameSkinRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gameSkinRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameSkinnedNod owner;

        internal NodeRefView(CGameSkinnedNod owner) => this.owner = owner;

        public NodeRef<CPlugGameSkin> GameSkin => NodeRef.GetOrCreate(ref owner.gameSkinRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("GameSkin", NodeRef.GetOrCreate(ref gameSkinRef));
    }

    /// <summary>
    /// The clone must be a CGameSkinnedNod, otherwise the cast throws InvalidCastException.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameSkinnedNod)clone).gameSkinRef = context.Clone(gameSkinRef);
    }
}
