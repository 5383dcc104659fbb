/*
 * Holds a challenge node reference plus two further fields, filled by a ReadWrite whose layout
 * depends on the version argument v. The Challenge property, the References view and
 * EnumerateReferences all work on the same challengeRef field, and DeepCloneFields copies all
 * three fields into the clone through the clone context.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

[Node(0x03131000), WritingNotSupported]
public partial class CGamePlayerProfileChunk_Challenge : CGamePlayerProfileChunk, IReadableWritable, IClass
{
    private NodeRef<CGameCtnChallenge>? challengeRef;
    public string? U01;
    public byte[]? U02;

    #region Chunk properties

    public CGameCtnChallenge? Challenge
    {
        get => challengeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref challengeRef, value);
    }

    public void ReadWrite(GbxReaderWriter rw, int v = 0)
    {
        // Version 0 holds only the archived challenge and returns early, leaving U01 and U02
        // untouched. For example, v = 1 skips both the node and the string and handles just the
        // data block, while v = 3 handles the string and then the data. Negative versions also
        // fall through to the data block alone.
        if (v == 0)
        {
            this.ReadWriteArchivedNode<CGameCtnChallenge>(rw, ref challengeRef);
            return;
        }
        else if (v >= 2)
        {
            U01 = rw.String(U01);
        }

        U02 = rw.Data(U02);
    }

    #endregion

    #region ClassId related properties

    public new static uint Id => 0x03131000;

    internal override uint GetId() => Id;

    #endregion

    #region References properties

    public NodeRefView References => new(this);

    /// <summary>
    /// References to other nodes.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlayerProfileChunk_Challenge owner;

        internal NodeRefView(CGamePlayerProfileChunk_Challenge owner)
        {
            this.owner = owner;
        }

        public NodeRef<CGameCtnChallenge> Challenge => NodeRef.GetOrCreate(ref owner.challengeRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var r in base.EnumerateReferences())
            yield return r;

        yield return new("Challenge", (NodeRef)NodeRef.GetOrCreate(ref challengeRef));
    }

    #endregion

    #region Methods

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var clone_ = (CGamePlayerProfileChunk_Challenge)clone;
        clone_.challengeRef = context.Clone(challengeRef);
        clone_.U01 = context.Clone(U01);
        clone_.U02 = context.CloneArray(U02);
    }

    #endregion
}
