/*
 * Holds a node whose own reference data is an optional list of beam emitter sub-models. The same
 * list instance can be reached through SubModels, the internal accessor and the References view.
 * EnumerateReferences names each item by index after the base entries, and DeepCloneFields passes
 * the whole list to the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBeamEmitterModel</c> (0x090B4000) node
/// </summary>
public partial class CPlugBeamEmitterModel : CMwNod, IClass,
    IPlugBeamEmitterModel, IPlugBeamEmitterModelMP4, IPlugBeamEmitterModelTMT
{
    private NodeRefList<CPlugBeamEmitterSubModel>? subModels;

    public static uint Id => 0x090B4000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugBeamEmitterSubModel>? SubModels { get => subModels; set => subModels = value; }

    internal NodeRefList<CPlugBeamEmitterSubModel>? GetSubModelsInterfaceReferences() => subModels;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBeamEmitterModel owner;

        internal NodeRefView(CPlugBeamEmitterModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Returns null when no list is set, and otherwise the list's References as a read-only
        /// list of its NodeRef entries.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugBeamEmitterSubModel>>? SubModels => owner.subModels?.References;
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

        if (subModels is not null)
        {
            // With two sub-models this yields SubModels[0] then SubModels[1], and Get(i) supplies
            // each entry's NodeRef.
            for (var i = 0; i < subModels.Count; i++)
                yield return new($"SubModels[{i}]", subModels.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBeamEmitterModel)clone;
        n.subModels = context.Clone(subModels);
    }
}
