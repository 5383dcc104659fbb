/*
 * Holds one optional list of tuning nodes. The property, the internal getter, the view, the
 * enumeration and the clone step all read the same field. Replacing the list through Tuning
 * therefore changes what every one of these paths sees.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehiclePhyTunings</c> (0x090EC000) node
/// </summary>
public partial class CPlugVehiclePhyTunings : CMwNod, IClass,
    IPlugVehiclePhyTunings
{
    private NodeRefList<CPlugVehiclePhyTuning>? tuning;

    public static uint Id => 0x090EC000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugVehiclePhyTuning>? Tuning { get => tuning; set => tuning = value; }

    /// <summary>
    /// Returns the field itself, not a copy, so changes made through the result also show through
    /// Tuning.
    /// </summary>
    internal NodeRefList<CPlugVehiclePhyTuning>? GetTuningInterfaceReferences() => tuning;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugVehiclePhyTunings owner;

        internal NodeRefView(CPlugVehiclePhyTunings owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugVehiclePhyTuning>>? Tuning => owner.tuning?.References;
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // A null list yields nothing. Count is read again on each pass, so if the list changes
        // while a consumer is part way through, the loop follows the new count.
        if (tuning is not null)
        {
            for (var i = 0; i < tuning.Count; i++)
                yield return new($"Tuning[{i}]", tuning.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugVehiclePhyTunings)clone;
        n.tuning = context.Clone(tuning);
    }
}
