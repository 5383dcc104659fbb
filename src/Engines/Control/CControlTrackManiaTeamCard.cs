/*
 * Gives a team-card control node its own class ID (0x24090000) and exposes its inherited
 * properties through a separate interface view for each supported game version. When a chunk with
 * ID 604569600 is met, NewChunk creates a Chunk24090000; any other ID is passed to the base class.
 * Every interface getter hands back the inherited property, and ObjectLink is wrapped in a list
 * view. Every interface setter writes back to that same inherited property. A setter accepts null
 * or a concrete GBX.NET node and throws ArgumentException for any other implementation of the
 * interface. All versions therefore read and write one shared set of fields.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Control;

/// <summary>
/// Class CControlTrackManiaTeamCard
/// </summary>
public class CControlTrackManiaTeamCard : CTrackManiaControlCard, IClass, IControlTrackManiaTeamCardTM10, IControlTrackManiaTeamCardTMPU, IControlTrackManiaTeamCardTMSX, IControlTrackManiaTeamCardTMNESWC, IControlTrackManiaTeamCardTMU, IControlTrackManiaTeamCardVSK5, IControlTrackManiaTeamCardTMF, IControlTrackManiaTeamCardMP3, IControlTrackManiaTeamCardTMT, IControlTrackManiaTeamCardMP4, IControlTrackManiaTeamCardTM2020
{
    /// <summary>
    /// CTrackManiaTeamCard class ID (<c>0x24090000</c>).
    /// </summary>
    public new static uint Id => 604569600u;

    /// <summary>
    /// Returns the static Id, which hides the base class's Id with new. Code holding a base-class
    /// reference calls this virtual method to get 0x24090000 instead of the base value.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// The class declares no fields of its own, so cloning adds nothing beyond what the base copies
    /// into the clone.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Dropping this call would leave every inherited field of the clone unset, since this
        // override has nothing else to copy.
        base.DeepCloneFields(clone, context);
    }

    /// <summary>Creates an instance of the class.</summary>
    public CControlTrackManiaTeamCard()
    {
    }

    /// <inheritdoc/>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        604569600u => new Chunk24090000(),
        _ => base.NewChunk(chunkId),
    };

    #region Interface implementations

    /// <summary>
    /// Each setter in this region follows one rule. Null clears the property. Any other value must
    /// be an instance of the concrete node class, such as CMwCmdBlockMain here. If it is not, `as`
    /// yields null and `??` throws ArgumentException naming value. For example, a custom class that
    /// implements IMwCmdBlockMainTM10 but does not derive from CMwCmdBlockMain is rejected. The
    /// getter returns the concrete node typed as the interface.
    /// </summary>
    IMwCmdBlockMainTM10? IControlTrackManiaTeamCardTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Layout, LegacyStyle and Motion use the same null-or-concrete-node check. Setting them
    /// through this view changes what every other version's view returns, because all views share
    /// the inherited property.
    /// </summary>
    IControlLayoutTM10? IControlTrackManiaTeamCardTM10.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM10? IControlTrackManiaTeamCardTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTM10? IControlTrackManiaTeamCardTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter returns null only when ObjectLink is null. Otherwise each read builds a new
    /// ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads give two wrapper objects.
    /// The setter turns the interface items into CSceneObjectLink nodes through
    /// NodeInterfaceReferences.ToNodes. It then assigns a new NodeRefList, replacing the ObjectLink
    /// reference rather than editing the old list in place.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IControlTrackManiaTeamCardTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value)); }

    /// <summary>
    /// Same five members as the TM10 group, typed with the TMPU interfaces, and backed by the same
    /// inherited properties.
    /// </summary>
    IMwCmdBlockMainTMPU? IControlTrackManiaTeamCardTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMPU? IControlTrackManiaTeamCardTMPU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMPU? IControlTrackManiaTeamCardTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTMPU? IControlTrackManiaTeamCardTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMPU>? IControlTrackManiaTeamCardTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value)); }

    /// <summary>
    /// Same five members again, typed with the TMSX interfaces. The null rules and
    /// ArgumentException rules match the TM10 group.
    /// </summary>
    IMwCmdBlockMainTMSX? IControlTrackManiaTeamCardTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMSX? IControlTrackManiaTeamCardTMSX.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMSX? IControlTrackManiaTeamCardTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTMSX? IControlTrackManiaTeamCardTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMSX>? IControlTrackManiaTeamCardTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value)); }

    /// <summary>
    /// The TMNESWC view maps onto the same properties. This is one of the versions listed in
    /// Chunk24090000.GameVersion.
    /// </summary>
    IMwCmdBlockMainTMNESWC? IControlTrackManiaTeamCardTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMNESWC? IControlTrackManiaTeamCardTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMNESWC? IControlTrackManiaTeamCardTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTMNESWC? IControlTrackManiaTeamCardTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlTrackManiaTeamCardTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value)); }

    /// <summary>
    /// The TMU view repeats the pattern. A value set here is seen unchanged through every other
    /// version's interface.
    /// </summary>
    IMwCmdBlockMainTMU? IControlTrackManiaTeamCardTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMU? IControlTrackManiaTeamCardTMU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMU? IControlTrackManiaTeamCardTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTMU? IControlTrackManiaTeamCardTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMU>? IControlTrackManiaTeamCardTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value)); }

    /// <summary>
    /// The VSK5 view has the same five members and the same rejection of interface implementations
    /// that are not GBX.NET nodes.
    /// </summary>
    IMwCmdBlockMainVSK5? IControlTrackManiaTeamCardVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlLayoutVSK5? IControlTrackManiaTeamCardVSK5.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleVSK5? IControlTrackManiaTeamCardVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionVSK5? IControlTrackManiaTeamCardVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkVSK5>? IControlTrackManiaTeamCardVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value)); }

    /// <summary>
    /// The TMF view is the last group that exposes CreateScript. The groups after it leave that
    /// member out.
    /// </summary>
    IMwCmdBlockMainTMF? IControlTrackManiaTeamCardTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMF? IControlTrackManiaTeamCardTMF.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMF? IControlTrackManiaTeamCardTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTMF? IControlTrackManiaTeamCardTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMF>? IControlTrackManiaTeamCardTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value)); }

    /// <summary>
    /// The MP3 view implements only LegacyStyle, Motion and ObjectLink. Its interface gets no
    /// CreateScript or Layout member from this class.
    /// </summary>
    IControlStyleMP3? IControlTrackManiaTeamCardMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionMP3? IControlTrackManiaTeamCardMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Same list wrapping and replacement as the TM10 ObjectLink, typed with ISceneObjectLinkMP3.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IControlTrackManiaTeamCardMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value)); }

    /// <summary>
    /// The TMT view adds Layout back but still has no CreateScript member here.
    /// </summary>
    IControlLayoutTMT? IControlTrackManiaTeamCardTMT.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMT? IControlTrackManiaTeamCardTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTMT? IControlTrackManiaTeamCardTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The ObjectLink view for TMT follows the TM10 pattern: null in gives null out, and setting
    /// replaces the whole list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? IControlTrackManiaTeamCardTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value)); }

    /// <summary>
    /// The MP4 view exposes Layout, LegacyStyle, Motion and ObjectLink, with the same setter checks
    /// as above.
    /// </summary>
    IControlLayoutMP4? IControlTrackManiaTeamCardMP4.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleMP4? IControlTrackManiaTeamCardMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionMP4? IControlTrackManiaTeamCardMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkMP4>? IControlTrackManiaTeamCardMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value)); }

    /// <summary>
    /// The TM2020 view exposes only Layout, LegacyStyle and Motion. This class implements no
    /// ObjectLink or CreateScript member for it.
    /// </summary>
    IControlLayoutTM2020? IControlTrackManiaTeamCardTM2020.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM2020? IControlTrackManiaTeamCardTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
    IMotionTM2020? IControlTrackManiaTeamCardTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    #endregion

    /// <summary>
    /// CTrackManiaTeamCard chunk 0x24090000.
    /// </summary>
    public class Chunk24090000 : Chunk<CControlTrackManiaTeamCard>
    {
        /// <summary>
        /// The chunk ID equals the class ID (0x24090000 is 604569600 in decimal). NewChunk's switch
        /// matches this value to create this chunk. ReadWrite touches neither the node nor rw, so
        /// this chunk adds no data to the node.
        /// </summary>
        public override uint Id => 604569600u;
        /// <summary>
        /// The flags are combined with bitwise OR, so the value holds exactly five versions:
        /// TMNESWC, TMU, VSK5, TMF and TMT. The MP3, MP4, TM10, TMPU, TMSX and TM2020 views above
        /// are not in this set.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT;

        /// <summary>
        /// Reads or writes the full body of the chunk.
        /// </summary>
        /// <param name="n">Node instance</param>
        /// <param name="rw">I/O reader and/or writer instance</param>
        public override void ReadWrite(CControlTrackManiaTeamCard n, GbxReaderWriter rw)
        {
        }

        /// <summary>
        /// The chunk holds no state of its own, so cloning it only needs the base behaviour.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Keeps whatever the base Chunk copies into the clone. This override adds nothing,
            // because ReadWrite stores no values on the chunk.
            base.DeepCloneFields(clone, context);
        }
    }
}
