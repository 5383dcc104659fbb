/*
 * A control frame that adds one link, a card model frame, to what CControlFrame holds. The
 * CardModel property resolves the stored NodeRef on read and writes through NodeRef.SetEmbedded.
 * Its References view lists that link and also passes on eight references read from the
 * CControlFrame view, so all of them can be reached through one view. EnumerateReferences yields
 * the base pairs and then CardModel, and DeepCloneFields copies the field after the base class's
 * fields.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.TrackMania;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaControlCheckPointList</c> (0x2406E000).
/// </summary>
public partial class CTrackManiaControlCheckPointList : CControlFrame, IClass,
    ITrackManiaControlCheckPointListTM10, ITrackManiaControlCheckPointListTMPU,
    ITrackManiaControlCheckPointListTMSX, ITrackManiaControlCheckPointListTMNESWC,
    ITrackManiaControlCheckPointListTMU, ITrackManiaControlCheckPointListVSK5,
    ITrackManiaControlCheckPointListTMF, ITrackManiaControlCheckPointListMP3,
    ITrackManiaControlCheckPointListTMT, ITrackManiaControlCheckPointListMP4,
    ITrackManiaControlCheckPointListTM2020
{
    /// <summary>
    /// Null until a card model is set; the getter then returns null without calling Resolve.
    /// </summary>
    private NodeRef<CControlFrame>? cardModelRef;

    public static uint Id => 0x2406E000;

    internal override uint GetId() => Id;

    public CControlFrame? CardModel
    {
        get => cardModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref cardModelRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CTrackManiaControlCheckPointList owner;

        internal NodeRefView(CTrackManiaControlCheckPointList owner) => this.owner = owner;

        /// <summary>
        /// The field goes by ref to GetOrCreate, so this returns a reference object even while
        /// CardModel is null.
        /// </summary>
        public NodeRef<CControlFrame> CardModel => NodeRef.GetOrCreate(ref owner.cardModelRef);
        /// <summary>
        /// The cast to CControlFrame makes the compiler pick the base class's References, which
        /// this class's own References hides; the following lines use the same route.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlFrame)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlFrame)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlFrame)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlFrame)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlFrame)owner).References.Style;
        /// <summary>
        /// Passed on as it is, so it is null whenever the base view gives null.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlFrame)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlFrame)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlFrame)owner).References.Motion;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Comes after every base pair and is yielded even when no card model is set.
        yield return new("CardModel", NodeRef.GetOrCreate(ref cardModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The cast that follows throws if the clone is not a CTrackManiaControlCheckPointList.
        base.DeepCloneFields(clone, context);
        ((CTrackManiaControlCheckPointList)clone).cardModelRef = context.Clone(cardModelRef);
    }
}
