/*
 * Gives this node one optional CFuncKeysReal link, read and set through VolumeFromInput and
 * surfaced as a raw reference through the view, the enumeration and the clone step.
 */
using GBX.NET.Engines.Function;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSoundMulti</c> (0x09064000) node
/// </summary>
public partial class CPlugSoundMulti : CMwNod, IClass
{
    private NodeRef<CFuncKeysReal>? volumeFromInputRef;

    public static uint Id => 0x09064000;

    internal override uint GetId() => Id;

    public CFuncKeysReal? VolumeFromInput
    {
        get => volumeFromInputRef?.Resolve();
        // Passing the field by ref lets SetEmbedded assign the reference object held by this node.
        set => NodeRef.SetEmbedded(ref volumeFromInputRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugSoundMulti owner;

        internal NodeRefView(CPlugSoundMulti owner)
        {
            this.owner = owner;
        }

        public NodeRef<CFuncKeysReal> VolumeFromInput => NodeRef.GetOrCreate(ref owner.volumeFromInputRef);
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

        // This single slot is yielded after the base entries even when no node was set.
        yield return new("VolumeFromInput", NodeRef.GetOrCreate(ref volumeFromInputRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugSoundMulti)clone;
        // The cast requires clone to be a CPlugSoundMulti or subclass; otherwise it throws
        // InvalidCastException.
        n.volumeFromInputRef = context.Clone(volumeFromInputRef);
    }
}
