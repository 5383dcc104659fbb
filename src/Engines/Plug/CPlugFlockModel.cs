/*
 * Keeps two sound references, one for the take-off event and one for the loop, as nullable NodeRef
 * fields. The properties resolve or replace them, the view and EnumerateReferences hand out the
 * NodeRef objects, and DeepCloneFields copies both through the clone context.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFlockModel</c> (0x090E5000) node
/// </summary>
public partial class CPlugFlockModel : CMwNod, IClass
{
    private NodeRef<CPlugSound>? soundEventTakeOffRef;
    private NodeRef<CPlugSound>? soundLoopRef;

    public static uint Id => 0x090E5000;

    internal override uint GetId() => Id;

    public CPlugSound? SoundEventTakeOff
    {
        // A null field yields null without calling Resolve.
        get => soundEventTakeOffRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundEventTakeOffRef, value);
    }

    public CPlugSound? SoundLoop
    {
        get => soundLoopRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundLoopRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugFlockModel owner;

        internal NodeRefView(CPlugFlockModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate takes the field by ref and returns a non-null NodeRef, so reading here can
        /// change the owner's field.
        /// </summary>
        public NodeRef<CPlugSound> SoundEventTakeOff => NodeRef.GetOrCreate(ref owner.soundEventTakeOffRef);
        public NodeRef<CPlugSound> SoundLoop => NodeRef.GetOrCreate(ref owner.soundLoopRef);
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

        // Both names are always yielded, take-off first. Because this is an iterator, GetOrCreate
        // runs only when the caller reaches each entry.
        yield return new("SoundEventTakeOff", NodeRef.GetOrCreate(ref soundEventTakeOffRef));
        yield return new("SoundLoop", NodeRef.GetOrCreate(ref soundLoopRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugFlockModel.
        var n = (CPlugFlockModel)clone;
        n.soundEventTakeOffRef = context.Clone(soundEventTakeOffRef);
        n.soundLoopRef = context.Clone(soundLoopRef);
    }
}
