/*
 * Carries one reference to a common collection and implements three title-core interfaces. The
 * property resolves the reference, and the References view returns the reference object itself.
 * EnumerateReferences lists it as "CollectionCommon" after the base pairs. DeepCloneFields clones
 * it through the context once the base fields are copied.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameManiaTitleCore</c> (0x03012000).
/// </summary>
public partial class CGameManiaTitleCore : CMwNod, IClass,
    IGameManiaTitleCoreTMT, IGameManiaTitleCoreMP4, IGameManiaTitleCoreTM2020
{
    private NodeRef<CGameCtnCollection>? collectionCommonRef;

    public static uint Id => 0x03012000;

    internal override uint GetId() => Id;

    public CGameCtnCollection? CollectionCommon
    {
        get => collectionCommonRef?.Resolve();
        // The setter hands the field by ref to SetEmbedded, so it may replace the reference object
        // stored here.
        set => NodeRef.SetEmbedded(ref collectionCommonRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameManiaTitleCore owner;

        internal NodeRefView(CGameManiaTitleCore owner) => this.owner = owner;

        public NodeRef<CGameCtnCollection> CollectionCommon => NodeRef.GetOrCreate(ref owner.collectionCommonRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded even when no collection was ever set, since GetOrCreate always returns a
        // reference.
        yield return new("CollectionCommon", NodeRef.GetOrCreate(ref collectionCommonRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameManiaTitleCore)clone).collectionCommonRef = context.Clone(collectionCommonRef);
    }
}
