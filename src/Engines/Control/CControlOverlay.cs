/*
 * Represents a GBX node of class id 0x07013000 and tells the serializer which chunk object handles
 * each chunk id it meets. Chunk 0x07013000 has no fields. Chunk 0x07013001 reads or writes one
 * node reference and two floats, in that order. The many explicit interface members expose the
 * class's Layout, LegacyStyle, Motion and ObjectLink members under one interface per game version.
 * Their setters accept only the concrete GBX.NET node types behind those interfaces.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Control;

public partial class CControlOverlay : CControlBase, IClass,
    IControlOverlayTM10, IControlOverlayTMPU, IControlOverlayTMSX, IControlOverlayTMNESWC, IControlOverlayTMU,
    IControlOverlayVSK5, IControlOverlayTMF, IControlOverlayMP3, IControlOverlayTMT, IControlOverlayMP4, IControlOverlayTM2020
{
    /// <summary>
    /// The `new` modifier hides the inherited static Id, so `CControlOverlay.Id` gives this class's
    /// id instead of the base class's.
    /// </summary>
    public static new uint Id => 0x07013000;

    /// <summary>
    /// Instance route to the same id, so code holding a base-typed reference still gets 0x07013000
    /// rather than a base class id.
    /// </summary>
    internal override uint GetId()
    {
        return Id;
    }

    /// <summary>
    /// Only forwards to the base class, since this file declares no node-level fields of its own to
    /// copy.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    public CControlOverlay()
    {
    }

    /// <summary>
    /// Known ids get a fresh chunk instance. Any other id falls through to the base implementation,
    /// so chunks of the inherited classes are still resolved. For example, 0x07013001 yields a
    /// Chunk07013001, while an id not listed here goes to base.NewChunk.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x07013000 => new Chunk07013000(),
        0x07013001 => new Chunk07013001(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// The getter returns the concrete property, which converts implicitly to the interface. The
    /// setter clears on null and stores the value when it is a CControlLayout. Any other
    /// implementation of the interface throws ArgumentException, because the backing property can
    /// hold only the concrete class. Motion, LegacyStyle and the other versions below follow the
    /// same three-way rule.
    /// </summary>
    IControlLayoutTM10? IControlOverlayTM10.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM10? IControlOverlayTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTM10? IControlOverlayTM10.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each get builds a new ScopedNodeList over GetObjectLinkInterfaceReferences instead of
    /// returning a stored list, so two reads give two distinct wrapper objects. A null ObjectLink
    /// gives null. The setter converts the interface items with ToNodes and builds a new collection
    /// from the result.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IControlOverlayTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTM10>()); }

    /// <summary>
    /// Same mapping as the TM10 members, typed for the TMPU interfaces.
    /// </summary>
    IControlLayoutTMPU? IControlOverlayTMPU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMPU? IControlOverlayTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMPU? IControlOverlayTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMPU>? IControlOverlayTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMPU>()); }

    /// <summary>
    /// Same mapping, typed for the TMSX interfaces.
    /// </summary>
    IControlLayoutTMSX? IControlOverlayTMSX.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMSX? IControlOverlayTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMSX? IControlOverlayTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMSX>? IControlOverlayTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMSX>()); }

    /// <summary>
    /// Same mapping, typed for the TMNESWC interfaces.
    /// </summary>
    IControlLayoutTMNESWC? IControlOverlayTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMNESWC? IControlOverlayTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMNESWC? IControlOverlayTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlOverlayTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>()); }

    /// <summary>
    /// Same mapping, typed for the TMU interfaces.
    /// </summary>
    IControlLayoutTMU? IControlOverlayTMU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMU? IControlOverlayTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMU? IControlOverlayTMU.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMU>? IControlOverlayTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMU>()); }

    /// <summary>
    /// Same mapping, typed for the VSK5 interfaces.
    /// </summary>
    IControlLayoutVSK5? IControlOverlayVSK5.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleVSK5? IControlOverlayVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionVSK5? IControlOverlayVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkVSK5>? IControlOverlayVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkVSK5>()); }

    /// <summary>
    /// Same mapping, typed for the TMF interfaces.
    /// </summary>
    IControlLayoutTMF? IControlOverlayTMF.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMF? IControlOverlayTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMF? IControlOverlayTMF.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMF>? IControlOverlayTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMF>()); }

    /// <summary>
    /// The MP3 interface is implemented here with only LegacyStyle, Motion and ObjectLink. No
    /// Layout member is mapped for it.
    /// </summary>
    IControlStyleMP3? IControlOverlayMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP3? IControlOverlayMP3.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkMP3>? IControlOverlayMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkMP3>()); }

    /// <summary>
    /// Same mapping, typed for the TMT interfaces.
    /// </summary>
    IControlLayoutTMT? IControlOverlayTMT.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMT? IControlOverlayTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMT? IControlOverlayTMT.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMT>? IControlOverlayTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMT>()); }

    /// <summary>
    /// Same mapping, typed for the MP4 interfaces.
    /// </summary>
    IControlLayoutMP4? IControlOverlayMP4.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleMP4? IControlOverlayMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP4? IControlOverlayMP4.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkMP4>? IControlOverlayMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkMP4>()); }

    /// <summary>
    /// The TM2020 interface gets Layout, LegacyStyle and Motion here, with no ObjectLink mapping.
    /// </summary>
    IControlLayoutTM2020? IControlOverlayTM2020.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM2020? IControlOverlayTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTM2020? IControlOverlayTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Chunk whose ReadWrite does nothing with the reader/writer, so it carries no fields on the
    /// node.
    /// </summary>
    public class Chunk07013000 : Chunk<CControlOverlay>
    {
        public override uint Id => 0x07013000;

        /// <summary>
        /// No fields of its own, so cloning is left entirely to the base.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlOverlay n, GbxReaderWriter rw)
        {

        }
    }

    public partial class Chunk07013001 : Chunk<CControlOverlay>
    {
        /// <summary>
        /// Backing reference for U01. It stays null until a value is read, assigned, or created on
        /// demand through GetOrCreate.
        /// </summary>
        private NodeRef<GBX.NET.Engines.Scene.CSceneLayout>? U01Ref;
        public float U02;
        public float U03;

        /// <summary>
        /// Lightweight struct that exposes the chunk's NodeRef objects without making the private
        /// field public. It holds only the owning chunk.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk07013001 owner;

            internal NodeRefView(Chunk07013001 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Passes the owner's field by ref, so reading this property can create and store a
            /// NodeRef on the chunk when none existed.
            /// </summary>
            public NodeRef<GBX.NET.Engines.Scene.CSceneLayout> U01 => NodeRef.GetOrCreate<GBX.NET.Engines.Scene.CSceneLayout>(ref owner.U01Ref);
        }

        public override uint Id => 0x07013001;

        /// <summary>
        /// The chunk is tagged with six game versions, combined as bit flags with OR.
        /// </summary>
        public override GameVersion GameVersion
        {
            get
            {
                return GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT;
            }
        }

        /// <summary>
        /// The getter resolves the stored reference and gives null when no reference exists. The
        /// setter hands the node to NodeRef.SetEmbedded, which updates U01Ref through the ref
        /// argument.
        /// </summary>
        public GBX.NET.Engines.Scene.CSceneLayout? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

        /// <summary>
        /// A new view is built on every access. This is cheap, because it holds only a reference to
        /// this chunk.
        /// </summary>
        public NodeRefView References => new(this);

        /// <summary>
        /// Yields the base references first, then U01 under the name "U01". Because GetOrCreate is
        /// used, enumerating always yields a U01 entry and may create U01Ref as a side effect.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var item in base.EnumerateReferences())
                yield return item;

            yield return new("U01", NodeRef.GetOrCreate<GBX.NET.Engines.Scene.CSceneLayout>(ref U01Ref));
        }

        /// <summary>
        /// The cast assumes the clone was created as a Chunk07013001. The reference and both floats
        /// go through the clone context so the copy has its own values.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk07013001)clone).U01Ref = context.Clone(U01Ref);
            ((Chunk07013001)clone).U02 = context.Clone(U02);
            ((Chunk07013001)clone).U03 = context.Clone(U03);
        }

        /// <summary>
        /// The same method serves both reading and writing, so the order of these three calls
        /// defines the binary layout of the chunk. The order is a reference first, then two 32-bit
        /// floats. Reordering the calls or inserting a call would misread existing data and write
        /// data other readers cannot parse.
        /// </summary>
        public override void ReadWrite(CControlOverlay n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref U01Ref);
            rw.Single(ref U02);
            rw.Single(ref U03);
        }
    }
}
