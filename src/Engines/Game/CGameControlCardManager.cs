/*
 * Holds an optional list of CGameControlDataType node references and offers it three ways: as the
 * raw list through a property, as read-only NodeRef entries through the References view, and as
 * indexed name and reference pairs that EnumerateReferences yields after the base pairs.
 * DeepCloneFields copies the list through the shared clone context after the inherited fields.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCardManager</c> (0x0309B000).
/// </summary>
public partial class CGameControlCardManager : CMwNod, IClass,
    IGameControlCardManager
{
    private NodeRefList<CGameControlDataType>? dataTypes;

    public static uint Id => 0x0309B000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameControlDataType>? DataTypes { get => dataTypes; set => dataTypes = value; }

    internal NodeRefList<CGameControlDataType>? GetDataTypesInterfaceReferences() => dataTypes;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameControlCardManager owner;

        internal NodeRefView(CGameControlCardManager owner) => this.owner = owner;

        /// <summary>
        /// Null when no list is set; otherwise the list's own References collection.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameControlDataType>>? DataTypes => owner.dataTypes?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A null list adds no pairs, and an empty one adds none because the loop runs zero times.
        // A list of three yields DataTypes[0] to DataTypes[2] after all inherited pairs.
        if (dataTypes is not null)
        {
            for (var i = 0; i < dataTypes.Count; i++)
            {
                yield return new($"DataTypes[{i}]", dataTypes.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameControlCardManager)clone).dataTypes = context.Clone(dataTypes);
    }
}
