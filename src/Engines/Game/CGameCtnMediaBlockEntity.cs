/*
 * Stores an optional record data reference for an entity media block. The typed property resolves
 * or replaces it, the view hands out the reference object, the enumeration adds it as RecordData
 * after the inherited pairs, and cloning copies it through the shared context.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockEntity</c> (0x0329F000).
/// </summary>
public partial class CGameCtnMediaBlockEntity : CGameCtnMediaBlock, IClass,
    IGameCtnMediaBlockEntity
{
    private NodeRef<CPlugEntRecordData>? recordDataRef;

    public static uint Id => 0x0329F000;

    internal override uint GetId() => Id;

    public CPlugEntRecordData? RecordData
    {
        // With no reference stored, this returns null instead of calling Resolve.
        get => recordDataRef?.Resolve();
        set => NodeRef.SetEmbedded(ref recordDataRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaBlockEntity owner;

        internal NodeRefView(CGameCtnMediaBlockEntity owner) => this.owner = owner;

        /// <summary>
        /// The owner's field is passed by reference, so GetOrCreate can write it despite the
        /// readonly struct.
        /// </summary>
        public NodeRef<CPlugEntRecordData> RecordData => NodeRef.GetOrCreate(ref owner.recordDataRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded unconditionally, so the entry appears even for a block with no record data.
        yield return new("RecordData", NodeRef.GetOrCreate(ref recordDataRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Copies the base part first; the cast throws InvalidCastException unless clone is a
        // CGameCtnMediaBlockEntity.
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaBlockEntity)clone).recordDataRef = context.Clone(recordDataRef);
    }
}
