/*
 * Extends CGameControlGrid with one optional reference to a CGameControlCardManager node. The
 * CardManager property resolves that reference on read and stores values through
 * NodeRef.SetEmbedded. The References view exposes it as a NodeRef, together with every reference
 * the base grid view offers. EnumerateReferences appends a CardManager pair after the base pairs,
 * and DeepCloneFields clones the reference with the shared context after the base fields.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlGridCard</c> (0x030BA000).
/// </summary>
public partial class CGameControlGridCard : CGameControlGrid, IClass,
    IGameControlGridCardTM10, IGameControlGridCardTMPU, IGameControlGridCardTMSX, IGameControlGridCardTMNESWC,
    IGameControlGridCardTMU, IGameControlGridCardVSK5, IGameControlGridCardTMF, IGameControlGridCardMP3,
    IGameControlGridCardTMT, IGameControlGridCardMP4, IGameControlGridCardTM2020
{
    /// <summary>
    /// Stays null until something is assigned; while it is null, the CardManager getter returns
    /// null instead of resolving.
    /// </summary>
    private NodeRef<CGameControlCardManager>? cardManagerRef;

    public static uint Id => 0x030BA000;

    internal override uint GetId() => Id;

    public CGameControlCardManager? CardManager
    {
        get => cardManagerRef?.Resolve();
        set => NodeRef.SetEmbedded(ref cardManagerRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameControlGridCard owner;

        internal NodeRefView(CGameControlGridCard owner) => this.owner = owner;

        /// <summary>
        /// Unlike the CardManager getter, this goes through GetOrCreate with the field passed by
        /// reference, and its result is typed non-nullable. Callers therefore get a NodeRef even
        /// when no manager was set.
        /// </summary>
        public NodeRef<CGameControlCardManager> CardManager => NodeRef.GetOrCreate(ref owner.cardManagerRef);
        /// <summary>
        /// The cast is required. Without it, owner.References would bind to this class's own view,
        /// whose ButtonNextPage would call itself and overflow the stack. Each base entry below
        /// follows the same pattern.
        /// </summary>
        public NodeRef<CControlButton> ButtonNextPage => ((CGameControlGrid)owner).References.ButtonNextPage;
        public NodeRef<CControlButton> ButtonPreviousPage => ((CGameControlGrid)owner).References.ButtonPreviousPage;
        public NodeRef<CControlButton> ButtonFastNextPage => ((CGameControlGrid)owner).References.ButtonFastNextPage;
        public NodeRef<CControlButton> ButtonFastPreviousPage => ((CGameControlGrid)owner).References.ButtonFastPreviousPage;
        public NodeRef<CControlEntry> EntryPageCounter => ((CGameControlGrid)owner).References.EntryPageCounter;
        public NodeRef<CControlButton> ButtonFirstPage => ((CGameControlGrid)owner).References.ButtonFirstPage;
        public NodeRef<CControlButton> ButtonLastPage => ((CGameControlGrid)owner).References.ButtonLastPage;
        public NodeRef<CControlBase> BaseLocalData => ((CGameControlGrid)owner).References.BaseLocalData;
        public NodeRef<CControlLayout> MainLayout => ((CGameControlGrid)owner).References.MainLayout;
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CGameControlGrid)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CGameControlGrid)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CGameControlGrid)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CGameControlGrid)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CGameControlGrid)owner).References.Style;
        /// <summary>
        /// This entry is a nullable list, passed through unchanged from the base view.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CGameControlGrid)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CGameControlGrid)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CGameControlGrid)owner).References.Motion;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded unconditionally, so the CardManager name appears even when no manager is set.
        yield return new("CardManager", NodeRef.GetOrCreate(ref cardManagerRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameControlGridCard)clone).cardManagerRef = context.Clone(cardManagerRef);
    }
}
