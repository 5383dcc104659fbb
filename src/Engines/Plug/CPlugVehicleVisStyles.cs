/*
 * Holds an optional list of random-group nodes on a node. It exposes the list directly and as a
 * read-only view of its references, names each item by index when references are enumerated, and
 * copies the list through the shared clone context when the node is deep-cloned.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleVisStyles</c> (0x09146000) node
/// </summary>
public partial class CPlugVehicleVisStyles : CMwNod, IClass,
    IPlugVehicleVisStyles
{
    private NodeRefList<CPlugVehicleVisStyleRandomGroup>? randomGroups;

    public static uint Id => 0x09146000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugVehicleVisStyleRandomGroup>? RandomGroups { get => randomGroups; set => randomGroups = value; }

    internal NodeRefList<CPlugVehicleVisStyleRandomGroup>? GetRandomGroupsInterfaceReferences() => randomGroups;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleVisStyles owner;

        internal NodeRefView(CPlugVehicleVisStyles owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null when no list is set; otherwise the list's References, read from the owner each time
        /// this property is read.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugVehicleVisStyleRandomGroup>>? RandomGroups => owner.randomGroups?.References;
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

        if (randomGroups is not null)
        {
            // A list of three yields RandomGroups[0] to RandomGroups[2]; an empty or null list
            // adds nothing after the base entries.
            for (var i = 0; i < randomGroups.Count; i++)
                yield return new($"RandomGroups[{i}]", randomGroups.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugVehicleVisStyles)clone;
        n.randomGroups = context.Clone(randomGroups);
    }
}
