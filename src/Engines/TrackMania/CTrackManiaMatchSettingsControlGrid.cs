using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.TrackMania;

[Node(0x2409C000)]
public partial class CTrackManiaMatchSettingsControlGrid : CControlGrid, IClass,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMF,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP3,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMT,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP4,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM2020,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMNESWC, Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC, Interfaces.Control.IControlLabelTMNESWC>,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMU, Interfaces.Game.IGameControlCardCtnChallengeInfoTMU, Interfaces.Control.IControlLabelTMU>,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonVSK5, Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5, Interfaces.Control.IControlLabelVSK5>,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMF, Interfaces.Game.IGameControlCardCtnChallengeInfoTMF, Interfaces.Control.IControlLabelTMF>,
    Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMT, Interfaces.Game.IGameControlCardCtnChallengeInfoTMT, Interfaces.Control.IControlLabelTMT>
{
    private NodeRef<CControlLabel>? playListCommentLabelRef;
    private NodeRef<CGameControlCardCtnChallengeInfo>? challengeCardTemplateRef;
    private int maxChallengeInfosPerColumn;
    private int maxChallengeInfosPerRow;
    private int currentPage;
    private int nbPage;
    private NodeRef<CControlButton>? buttonNextPageRef;
    private NodeRef<CControlButton>? buttonPreviousPageRef;
    private NodeRef<CControlLabel>? playListNameLabelRef;

    public static new uint Id => 0x2409C000;

    internal override uint GetId() => Id;

    // ---------------------------------------------------------------------------- //
    // 0x000
    // ---------------------------------------------------------------------------- //

    #region 0x000

    public class Chunk2409C000 : Chunk<CTrackManiaMatchSettingsControlGrid>
    {
        public override uint Id => 0x2409C000;

        public override GameVersion GameVersion => GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT;

        public override void ReadWrite(CTrackManiaMatchSettingsControlGrid n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.playListCommentLabelRef!);
            rw.NodeRef(ref n.challengeCardTemplateRef!);
            rw.Int32(ref n.maxChallengeInfosPerColumn);
            rw.Int32(ref n.maxChallengeInfosPerRow);
            rw.Int32(ref n.currentPage);
            rw.Int32(ref n.nbPage);
            rw.NodeRef(ref n.buttonNextPageRef!);
            rw.NodeRef(ref n.buttonPreviousPageRef!);
        }
    }

    #endregion

    // ---------------------------------------------------------------------------- //
    // 0x001
    // ---------------------------------------------------------------------------- //

    #region 0x001

    public class Chunk2409C001 : Chunk<CTrackManiaMatchSettingsControlGrid>
    {
        public override uint Id => 0x2409C001;

        public override GameVersion GameVersion => GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT;

        public override void ReadWrite(CTrackManiaMatchSettingsControlGrid n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.playListNameLabelRef!);
        }
    }

    #endregion

    // ---------------------------------------------------------------------------- //
    // Properties
    // ---------------------------------------------------------------------------- //

    /// <summary>
    /// Play list comment
    /// </summary>
    public CControlLabel? PlayListCommentLabel
    {
        get => playListCommentLabelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref playListCommentLabelRef, value);
    }

    /// <summary>
    /// Challenge card
    /// </summary>
    public CGameControlCardCtnChallengeInfo? ChallengeCardTemplate
    {
        get => challengeCardTemplateRef?.Resolve();
        set => NodeRef.SetEmbedded(ref challengeCardTemplateRef, value);
    }

    public int MaxChallengeInfosPerColumn
    {
        get => maxChallengeInfosPerColumn;
        set => maxChallengeInfosPerColumn = value;
    }

    public int MaxChallengeInfosPerRow
    {
        get => maxChallengeInfosPerRow;
        set => maxChallengeInfosPerRow = value;
    }

    public int CurrentPage
    {
        get => currentPage;
        set => currentPage = value;
    }

    public int NbPage
    {
        get => nbPage;
        set => nbPage = value;
    }

    /// <summary>
    /// Next page button
    /// </summary>
    public CControlButton? ButtonNextPage
    {
        get => buttonNextPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonNextPageRef, value);
    }

    /// <summary>
    /// Previous page button
    /// </summary>
    public CControlButton? ButtonPreviousPage
    {
        get => buttonPreviousPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonPreviousPageRef, value);
    }

    /// <summary>
    /// Play list name
    /// </summary>
    public CControlLabel? PlayListNameLabel
    {
        get => playListNameLabelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref playListNameLabelRef, value);
    }

    public CTrackManiaMatchSettingsControlGrid() : base()
    {
        maxChallengeInfosPerColumn = -1;
        maxChallengeInfosPerRow = -1;
        currentPage = -1;
        nbPage = -1;
    }

#if NET8_0_OR_GREATER
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
#else
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
#endif
    {
        0x2409C000 => new Chunk2409C000(),
        0x2409C001 => new Chunk2409C001(),
        _ => base.NewChunk(chunkId),
    };

    public NodeRefView References => new(this);

    private static T? AsNode<T>(object? value) where T : class
    {
        return value is null ? null : value as T ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #region Interface implementations

    Interfaces.MwFoundations.IMwCmdBlockMainTM10? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutTM10? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTM10? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTM10? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value, false)) : null; }

    Interfaces.MwFoundations.IMwCmdBlockMainTMPU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutTMPU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTMPU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTMPU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(value, false)) : null; }

    Interfaces.MwFoundations.IMwCmdBlockMainTMSX? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutTMSX? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTMSX? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTMSX? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(value, false)) : null; }

    Interfaces.Control.IControlButtonTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMNESWC, Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC, Interfaces.Control.IControlLabelTMNESWC>.ButtonNextPage { get => ButtonNextPage; set => ButtonNextPage = AsNode<CControlButton>(value); }
    Interfaces.Control.IControlButtonTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMNESWC, Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC, Interfaces.Control.IControlLabelTMNESWC>.ButtonPreviousPage { get => ButtonPreviousPage; set => ButtonPreviousPage = AsNode<CControlButton>(value); }
    Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMNESWC, Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC, Interfaces.Control.IControlLabelTMNESWC>.ChallengeCardTemplate { get => ChallengeCardTemplate; set => ChallengeCardTemplate = AsNode<CGameControlCardCtnChallengeInfo>(value); }
    Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false)) : null; }
    Interfaces.Control.IControlLabelTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMNESWC, Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC, Interfaces.Control.IControlLabelTMNESWC>.PlayListCommentLabel { get => PlayListCommentLabel; set => PlayListCommentLabel = AsNode<CControlLabel>(value); }
    Interfaces.Control.IControlLabelTMNESWC? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMNESWC, Interfaces.Game.IGameControlCardCtnChallengeInfoTMNESWC, Interfaces.Control.IControlLabelTMNESWC>.PlayListNameLabel { get => PlayListNameLabel; set => PlayListNameLabel = AsNode<CControlLabel>(value); }

    Interfaces.Control.IControlButtonTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMU, Interfaces.Game.IGameControlCardCtnChallengeInfoTMU, Interfaces.Control.IControlLabelTMU>.ButtonNextPage { get => ButtonNextPage; set => ButtonNextPage = AsNode<CControlButton>(value); }
    Interfaces.Control.IControlButtonTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMU, Interfaces.Game.IGameControlCardCtnChallengeInfoTMU, Interfaces.Control.IControlLabelTMU>.ButtonPreviousPage { get => ButtonPreviousPage; set => ButtonPreviousPage = AsNode<CControlButton>(value); }
    Interfaces.Game.IGameControlCardCtnChallengeInfoTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMU, Interfaces.Game.IGameControlCardCtnChallengeInfoTMU, Interfaces.Control.IControlLabelTMU>.ChallengeCardTemplate { get => ChallengeCardTemplate; set => ChallengeCardTemplate = AsNode<CGameControlCardCtnChallengeInfo>(value); }
    Interfaces.MwFoundations.IMwCmdBlockMainTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(value, false)) : null; }
    Interfaces.Control.IControlLabelTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMU, Interfaces.Game.IGameControlCardCtnChallengeInfoTMU, Interfaces.Control.IControlLabelTMU>.PlayListCommentLabel { get => PlayListCommentLabel; set => PlayListCommentLabel = AsNode<CControlLabel>(value); }
    Interfaces.Control.IControlLabelTMU? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMU, Interfaces.Game.IGameControlCardCtnChallengeInfoTMU, Interfaces.Control.IControlLabelTMU>.PlayListNameLabel { get => PlayListNameLabel; set => PlayListNameLabel = AsNode<CControlLabel>(value); }

    Interfaces.Control.IControlButtonVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonVSK5, Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5, Interfaces.Control.IControlLabelVSK5>.ButtonNextPage { get => ButtonNextPage; set => ButtonNextPage = AsNode<CControlButton>(value); }
    Interfaces.Control.IControlButtonVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonVSK5, Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5, Interfaces.Control.IControlLabelVSK5>.ButtonPreviousPage { get => ButtonPreviousPage; set => ButtonPreviousPage = AsNode<CControlButton>(value); }
    Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonVSK5, Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5, Interfaces.Control.IControlLabelVSK5>.ChallengeCardTemplate { get => ChallengeCardTemplate; set => ChallengeCardTemplate = AsNode<CGameControlCardCtnChallengeInfo>(value); }
    Interfaces.MwFoundations.IMwCmdBlockMainVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(value, false)) : null; }
    Interfaces.Control.IControlLabelVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonVSK5, Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5, Interfaces.Control.IControlLabelVSK5>.PlayListCommentLabel { get => PlayListCommentLabel; set => PlayListCommentLabel = AsNode<CControlLabel>(value); }
    Interfaces.Control.IControlLabelVSK5? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonVSK5, Interfaces.Game.IGameControlCardCtnChallengeInfoVSK5, Interfaces.Control.IControlLabelVSK5>.PlayListNameLabel { get => PlayListNameLabel; set => PlayListNameLabel = AsNode<CControlLabel>(value); }

    Interfaces.Control.IControlButtonTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMF, Interfaces.Game.IGameControlCardCtnChallengeInfoTMF, Interfaces.Control.IControlLabelTMF>.ButtonNextPage { get => ButtonNextPage; set => ButtonNextPage = AsNode<CControlButton>(value); }
    Interfaces.Control.IControlButtonTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMF, Interfaces.Game.IGameControlCardCtnChallengeInfoTMF, Interfaces.Control.IControlLabelTMF>.ButtonPreviousPage { get => ButtonPreviousPage; set => ButtonPreviousPage = AsNode<CControlButton>(value); }
    Interfaces.Game.IGameControlCardCtnChallengeInfoTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMF, Interfaces.Game.IGameControlCardCtnChallengeInfoTMF, Interfaces.Control.IControlLabelTMF>.ChallengeCardTemplate { get => ChallengeCardTemplate; set => ChallengeCardTemplate = AsNode<CGameControlCardCtnChallengeInfo>(value); }
    Interfaces.MwFoundations.IMwCmdBlockMainTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMF.CreateScript { get => CreateScript; set => CreateScript = AsNode<CMwCmdBlockMain>(value); }
    Interfaces.Control.IControlLayoutTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMF.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMF.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMF.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(value, false)) : null; }
    Interfaces.Control.IControlLabelTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMF, Interfaces.Game.IGameControlCardCtnChallengeInfoTMF, Interfaces.Control.IControlLabelTMF>.PlayListCommentLabel { get => PlayListCommentLabel; set => PlayListCommentLabel = AsNode<CControlLabel>(value); }
    Interfaces.Control.IControlLabelTMF? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMF, Interfaces.Game.IGameControlCardCtnChallengeInfoTMF, Interfaces.Control.IControlLabelTMF>.PlayListNameLabel { get => PlayListNameLabel; set => PlayListNameLabel = AsNode<CControlLabel>(value); }

    Interfaces.Control.IControlStyleMP3? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionMP3? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP3.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP3.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value, false)) : null; }

    Interfaces.Control.IControlButtonTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMT, Interfaces.Game.IGameControlCardCtnChallengeInfoTMT, Interfaces.Control.IControlLabelTMT>.ButtonNextPage { get => ButtonNextPage; set => ButtonNextPage = AsNode<CControlButton>(value); }
    Interfaces.Control.IControlButtonTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMT, Interfaces.Game.IGameControlCardCtnChallengeInfoTMT, Interfaces.Control.IControlLabelTMT>.ButtonPreviousPage { get => ButtonPreviousPage; set => ButtonPreviousPage = AsNode<CControlButton>(value); }
    Interfaces.Game.IGameControlCardCtnChallengeInfoTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMT, Interfaces.Game.IGameControlCardCtnChallengeInfoTMT, Interfaces.Control.IControlLabelTMT>.ChallengeCardTemplate { get => ChallengeCardTemplate; set => ChallengeCardTemplate = AsNode<CGameControlCardCtnChallengeInfo>(value); }
    Interfaces.Control.IControlLayoutTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMT.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMT.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMT.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(value, false)) : null; }
    Interfaces.Control.IControlLabelTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMT, Interfaces.Game.IGameControlCardCtnChallengeInfoTMT, Interfaces.Control.IControlLabelTMT>.PlayListCommentLabel { get => PlayListCommentLabel; set => PlayListCommentLabel = AsNode<CControlLabel>(value); }
    Interfaces.Control.IControlLabelTMT? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMembers1<Interfaces.Control.IControlButtonTMT, Interfaces.Game.IGameControlCardCtnChallengeInfoTMT, Interfaces.Control.IControlLabelTMT>.PlayListNameLabel { get => PlayListNameLabel; set => PlayListNameLabel = AsNode<CControlLabel>(value); }

    Interfaces.Control.IControlLayoutMP4? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP4.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleMP4? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionMP4? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP4.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridMP4.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value, false)) : null; }

    Interfaces.Control.IControlLayoutTM2020? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM2020.Layout { get => Layout; set => Layout = AsNode<CControlLayout>(value); }
    Interfaces.Control.IControlStyleTM2020? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<CControlStyle>(value); }
    Interfaces.Motion.IMotionTM2020? Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM2020.Motion { get => Motion; set => Motion = AsNode<CMotion>(value); }
    #endregion

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var kvp in base.EnumerateReferences())
        {
            yield return kvp;
        }

        yield return new("PlayListCommentLabel", (NodeRef)NodeRef.GetOrCreate(ref playListCommentLabelRef!));
        yield return new("ChallengeCardTemplate", (NodeRef)NodeRef.GetOrCreate(ref challengeCardTemplateRef!));
        yield return new("ButtonNextPage", (NodeRef)NodeRef.GetOrCreate(ref buttonNextPageRef!));
        yield return new("ButtonPreviousPage", (NodeRef)NodeRef.GetOrCreate(ref buttonPreviousPageRef!));
        yield return new("PlayListNameLabel", (NodeRef)NodeRef.GetOrCreate(ref playListNameLabelRef!));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CTrackManiaMatchSettingsControlGrid)clone).playListCommentLabelRef = context.Clone(playListCommentLabelRef);
        ((CTrackManiaMatchSettingsControlGrid)clone).challengeCardTemplateRef = context.Clone(challengeCardTemplateRef);
        ((CTrackManiaMatchSettingsControlGrid)clone).maxChallengeInfosPerColumn = context.Clone(MaxChallengeInfosPerColumn);
        ((CTrackManiaMatchSettingsControlGrid)clone).maxChallengeInfosPerRow = context.Clone(MaxChallengeInfosPerRow);
        ((CTrackManiaMatchSettingsControlGrid)clone).currentPage = context.Clone(CurrentPage);
        ((CTrackManiaMatchSettingsControlGrid)clone).nbPage = context.Clone(NbPage);
        ((CTrackManiaMatchSettingsControlGrid)clone).buttonNextPageRef = context.Clone(buttonNextPageRef);
        ((CTrackManiaMatchSettingsControlGrid)clone).buttonPreviousPageRef = context.Clone(buttonPreviousPageRef);
        ((CTrackManiaMatchSettingsControlGrid)clone).playListNameLabelRef = context.Clone(playListNameLabelRef);
    }

    public readonly partial struct NodeRefView
    {
        private readonly CTrackManiaMatchSettingsControlGrid owner;

        internal NodeRefView(CTrackManiaMatchSettingsControlGrid owner) : this()
        {
            this.owner = owner;
        }

        public NodeRef<CControlLabel> PlayListCommentLabel => NodeRef.GetOrCreate(ref owner.playListCommentLabelRef!);
        public NodeRef<CGameControlCardCtnChallengeInfo> ChallengeCardTemplate => NodeRef.GetOrCreate(ref owner.challengeCardTemplateRef!);
        public NodeRef<CControlButton> ButtonNextPage => NodeRef.GetOrCreate(ref owner.buttonNextPageRef!);
        public NodeRef<CControlButton> ButtonPreviousPage => NodeRef.GetOrCreate(ref owner.buttonPreviousPageRef!);
        public NodeRef<CControlLabel> PlayListNameLabel => NodeRef.GetOrCreate(ref owner.playListNameLabelRef!);
        public NodeRef<CControlLayout> MainLayout => ((CControlGrid)owner).References.MainLayout;
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlGrid)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlGrid)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlGrid)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlGrid)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlGrid)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlGrid)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlGrid)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlGrid)owner).References.Motion;
    }
}
