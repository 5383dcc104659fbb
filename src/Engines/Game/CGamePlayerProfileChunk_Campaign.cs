/*
 * Holds one nested node read from an archive and exposes it in three ways: the Node property
 * resolves or replaces the stored reference, the References view hands out the reference object
 * itself, and EnumerateReferences lists it under "Node" after the base class entries. ReadWrite,
 * the accessors and DeepCloneFields all share the private nodeRef field, so a value set through
 * one path is what the others see.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

[Node(0x03132000), WritingNotSupported]
public class CGamePlayerProfileChunk_Campaign : CGamePlayerProfileChunk, IReadableWritable, IClass
{
    private NodeRef<CMwNod>? nodeRef;

    public CMwNod? Node
    {
        get => nodeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref nodeRef, value);
    }

    public void ReadWrite(GbxReaderWriter rw, int v = 0)
    {
        // The version argument v is ignored, so every call handles the same single archived node.
        this.ReadWriteArchivedNode<CMwNod>(rw, ref nodeRef);
    }

    #region ClassId related properties

    public new static uint Id => 0x03132000;

    internal override uint GetId() => Id;

    #endregion

    #region References properties

    public NodeRefView References => new(this);

    /// <summary>
    /// References to other nodes.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlayerProfileChunk_Campaign owner;

        internal NodeRefView(CGamePlayerProfileChunk_Campaign owner)
        {
            this.owner = owner;
        }

        public NodeRef<CMwNod> Node => NodeRef.GetOrCreate(ref owner.nodeRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var r in base.EnumerateReferences())
            yield return r;

        yield return new("Node", (NodeRef)NodeRef.GetOrCreate(ref nodeRef));
    }

    #endregion

    #region Methods

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var clone_ = (CGamePlayerProfileChunk_Campaign)clone;

        clone_.nodeRef = context.Clone(nodeRef);
    }

    #endregion
}
