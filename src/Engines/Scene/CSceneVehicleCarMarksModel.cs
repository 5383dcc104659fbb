/*
 * Holds a list of car-mark sub-model nodes. The list is exposed four ways: as a property, as raw
 * references through References, as indexed pairs from EnumerateReferences, and as a cloned list
 * in DeepCloneFields. No single NodeRef is kept here, so nothing in this class goes through
 * GetOrCreate.
 */
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneVehicleCarMarksModel</c> (0x0A081000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneVehicleCarMarksModel : CMwNod, IClass,
    ISceneVehicleCarMarksModel,
    ISceneVehicleCarMarksModelMembers1<ISceneVehicleCarMarksModelSub>
{
    /// <summary>
    /// Null means no sub-models: References then gives null, and EnumerateReferences yields only
    /// the base pairs.
    /// </summary>
    private NodeRefList<CSceneVehicleCarMarksModelSub>? models;

    public static uint Id => 0x0A081000;

    internal override uint GetId() => Id;

    public NodeRefList<CSceneVehicleCarMarksModelSub>? Models { get => models; set => models = value; }

    internal NodeRefList<CSceneVehicleCarMarksModelSub>? GetModelsInterfaceReferences() => models;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneVehicleCarMarksModel owner;

        internal NodeRefView(CSceneVehicleCarMarksModel owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CSceneVehicleCarMarksModelSub>>? Models => owner.models?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (models is not null)
        {
            for (var i = 0; i < models.Count; i++)
            {
                // With three models, this yields Models[0], Models[1] and Models[2] after the base
                // pairs.
                yield return new($"Models[{i}]", models.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneVehicleCarMarksModel)clone;
        // After the base fields are copied, the list goes through context.Clone instead of being
        // assigned as it is.
        c.models = context.Clone(models);
    }
}
