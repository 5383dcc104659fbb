/*
 * Represents an animation file node that holds seven optional lists of node references and reports
 * every entry as a labelled reference. EnumerateReferences yields the base class's references
 * first. It then walks each list in a fixed order: variant groups, edition poses, clips, pose
 * groups, pose grids, graph stacks and joint group nodes. Three of the lists are exposed as public
 * properties, and internal getters return those same lists. A nested Resource wraps one node
 * reference, which it clones along with itself and can hand out lazily through a NodeRefView.
 */
#nullable enable

using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Plug;

[Node(0x2E003000)]
public partial class CPlugAnimFile : CMwNod, IClass, Interfaces.Plug.IPlugAnimFile, Interfaces.Plug.IPlugAnimFileTM2020, global::GBX.NET.Interfaces.Plug.IPlugAnimFileMP4
{
    /// <summary>
    /// A null list contributes nothing to EnumerateReferences, and neither does an empty one, since
    /// its loop runs zero times.
    /// </summary>
    private NodeRefList<CMwNod>? variantGroups;
    private NodeRefList<CMwNod>? editionPoses;
    private NodeRefList<CPlugAnimClip>? clips;
    private NodeRefList<CMwNod>? poseGroups;
    private NodeRefList<CPlugAnimPoseGrid>? poseGrids;
    private NodeRefList<CPlugAnimGraphStack>? graphStacks;
    private NodeRefList<CMwNod>? jointGroupNodes;

    /// <summary>
    /// Keys are the list name plus the entry's index, so the third clip is reported as "Clips[2]";
    /// callers can rely on the list order staying fixed.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Base references come first, ahead of every list below.
        foreach (var kv in base.EnumerateReferences())
        {
            yield return kv;
        }

        if (variantGroups is not null)
        {
            for (var i = 0; i < variantGroups.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"VariantGroups[{i}]", variantGroups.Get(i)!);
            }
        }

        if (editionPoses is not null)
        {
            for (var i = 0; i < editionPoses.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"EditionPoses[{i}]", editionPoses.Get(i)!);
            }
        }

        if (clips is not null)
        {
            for (var i = 0; i < clips.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"Clips[{i}]", clips.Get(i)!);
            }
        }

        if (poseGroups is not null)
        {
            for (var i = 0; i < poseGroups.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"PoseGroups[{i}]", poseGroups.Get(i)!);
            }
        }

        if (poseGrids is not null)
        {
            for (var i = 0; i < poseGrids.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"PoseGrids[{i}]", poseGrids.Get(i)!);
            }
        }

        if (graphStacks is not null)
        {
            for (var i = 0; i < graphStacks.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"GraphStacks[{i}]", graphStacks.Get(i)!);
            }
        }

        if (jointGroupNodes is not null)
        {
            for (var i = 0; i < jointGroupNodes.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"JointGroupNodes[{i}]", jointGroupNodes.Get(i)!);
            }
        }
    }

    public NodeRefList<CPlugAnimClip>? Clips { get => clips; set => clips = value; }
    public NodeRefList<CPlugAnimPoseGrid>? PoseGrids { get => poseGrids; set => poseGrids = value; }
    public NodeRefList<CPlugAnimGraphStack>? GraphStacks { get => graphStacks; set => graphStacks = value; }

    /// <summary>
    /// These return the very list instance the property holds, so a change made through either one
    /// is visible through the other.
    /// </summary>
    internal NodeRefList<CPlugAnimClip>? GetClipsInterfaceReferences() => Clips;
    internal NodeRefList<CPlugAnimPoseGrid>? GetPoseGridsInterfaceReferences() => PoseGrids;
    internal NodeRefList<CPlugAnimGraphStack>? GetGraphStacksInterfaceReferences() => GraphStacks;

    public partial class Resource : IReadableWritable, IDeepCloneable
    {
        /// <summary>
        /// The layout of a resource is not given anywhere in this code, so reading or writing one
        /// fails instead of misreading the data around it.
        /// </summary>
        public void ReadWrite(GbxReaderWriter rw, int v = 0) => throw new NotSupportedException("The layout of CPlugAnimFile.Resource is not known.");

        /// <summary>
        /// MemberwiseClone copies every field shallowly, so the clone starts out sharing valueRef;
        /// it is registered with the context before that reference is cloned and replaced.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (Resource)MemberwiseClone();
            context.Register(this, clone);
            clone.valueRef = context.Clone(valueRef);
            return clone;
        }

        /// <summary>
        /// Stays null until something asks for the reference through EnumerateReferences or a
        /// NodeRefView.
        /// </summary>
        private NodeRef<CMwNod>? valueRef;

        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Exactly one entry is yielded, and the field is passed by ref so GetOrCreate can
            // store a reference into it.
            yield return new KeyValuePair<string, NodeRef>("Value", NodeRef.GetOrCreate(ref valueRef));
        }

        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// Because Resource is a class, writing through owner.valueRef changes the owner's
            /// field even though this struct is readonly.
            /// </summary>
            private readonly Resource owner;

            internal NodeRefView(Resource owner) => this.owner = owner;

            public NodeRef<CMwNod> Value => NodeRef.GetOrCreate(ref owner.valueRef);
        }
    }
}
