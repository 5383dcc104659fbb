/*
 * Defines a node that holds three optional references: a sound, a particle emitter model and a
 * decal model. Each reference lives in a private NodeRef field that is shared by four things: the
 * public properties, EnumerateReferences, DeepCloneFields and the NodeRefView struct, and it is
 * filled or written out by Chunk090B6000.ReadWrite. NewChunk maps chunk id 0x090B6000 to that
 * chunk and hands every other id to the base class. The explicit interface properties, both the
 * general one and the three per-game generic sets, all forward to the same three public
 * properties. So a value set through any one view is seen through all the others.
 */
using System;
using System.Collections.Generic;

using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// 090B6000 - TMT, MP4, TM2020
/// </summary>
public partial class CPlugParticleImpactModel : CMwNod, IClass, IPlugParticleImpactModel, IPlugParticleImpactModelMembers1<IPlugDecalModelTMT, IPlugParticleEmitterModelTMT, IPlugSoundTMT>, IPlugParticleImpactModelMembers1<IPlugDecalModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>, IPlugParticleImpactModelMembers1<IPlugDecalModelTM2020, IPlugParticleEmitterModelTM2020, IPlugSoundTM2020>
{
    /// <summary>
    /// CPlugParticleImpactModel ID (0x090B6000)
    /// </summary>
    public static new uint Id => 0x090B6000;

    /// <summary>
    /// Returns the static Id, so base code that only holds a CMwNod still gets 0x090B6000 through
    /// virtual dispatch.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// A null field means no reference has been set or read yet. Adding a reference field here also
    /// needs matching lines in EnumerateReferences, DeepCloneFields, NodeRefView and the chunk's
    /// ReadWrite, or it will be skipped there.
    /// </summary>
    private NodeRef<CPlugSound>? soundRef;
    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModelRef;
    private NodeRef<CPlugDecalModel>? decalModelRef;

    /// <summary>
    /// Sound (ref)
    /// </summary>
    public CPlugSound? Sound
    {
        // The null-conditional returns null without calling Resolve when no ref exists yet.
        get => soundRef?.Resolve();
        // The field is passed by ref, so SetEmbedded can assign a new NodeRef to it, not just
        // change the one already there.
        set => NodeRef.SetEmbedded(ref soundRef, value);
    }

    /// <summary>
    /// ParticleEmitterModel (ref)
    /// </summary>
    public CPlugParticleEmitterModel? ParticleEmitterModel
    {
        get => particleEmitterModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModelRef, value);
    }

    /// <summary>
    /// DecalModel (ref)
    /// </summary>
    public CPlugDecalModel? DecalModel
    {
        get => decalModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decalModelRef, value);
    }

    /// <summary>
    /// Strongly typed references.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Enumerates over the node references.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Base references come first, then this class's three in a fixed order, under the names
        // callers see as keys.
        foreach (var reference in base.EnumerateReferences())
            yield return reference;

        // GetOrCreate takes the field by ref, so the helper may store into it; enumerating can
        // therefore change the fields.
        yield return new("Sound", NodeRef.GetOrCreate(ref soundRef));
        yield return new("ParticleEmitterModel", NodeRef.GetOrCreate(ref particleEmitterModelRef));
        yield return new("DecalModel", NodeRef.GetOrCreate(ref decalModelRef));
    }

    /// <summary>
    /// The base fields are cloned before this class's own fields. The cast throws
    /// InvalidCastException if the clone is not a CPlugParticleImpactModel.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CPlugParticleImpactModel)clone;

        // Each ref goes through context.Clone rather than plain assignment, and the same context
        // is used for all three and for the base fields.
        c.soundRef = context.Clone(soundRef);
        c.particleEmitterModelRef = context.Clone(particleEmitterModelRef);
        c.decalModelRef = context.Clone(decalModelRef);
    }

    /// <summary>
    /// For example, 0x090B6000 yields a new Chunk090B6000, whose ReadWrite fills the three ref
    /// fields; any other id is resolved by CMwNod.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x090B6000 => new Chunk090B6000(),
            _ => base.NewChunk(chunkId)
        };
    }

    #region Interfaces

    IPlugDecalModel? IPlugParticleImpactModel.DecalModel
    {
        get => DecalModel;

        // This pattern is repeated in every interface setter below. A concrete CPlugDecalModel is
        // stored, null clears the reference, and any other implementation of the interface throws
        // ArgumentException, because the backing field can only hold a GBX.NET node.
        set => DecalModel = value is CPlugDecalModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModel? IPlugParticleImpactModel.ParticleEmitterModel
    {
        get => ParticleEmitterModel;

        set => ParticleEmitterModel = value is CPlugParticleEmitterModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSound? IPlugParticleImpactModel.Sound
    {
        get => Sound;

        set => Sound = value is CPlugSound node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TMT, MP4 and TM2020 members differ only in their interface types. They read and write
    /// the same DecalModel, ParticleEmitterModel and Sound properties.
    /// </summary>
    IPlugDecalModelTMT? IPlugParticleImpactModelMembers1<IPlugDecalModelTMT, IPlugParticleEmitterModelTMT, IPlugSoundTMT>.DecalModel
    {
        get => DecalModel;

        set => DecalModel = value is CPlugDecalModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModelTMT? IPlugParticleImpactModelMembers1<IPlugDecalModelTMT, IPlugParticleEmitterModelTMT, IPlugSoundTMT>.ParticleEmitterModel
    {
        get => ParticleEmitterModel;

        set => ParticleEmitterModel = value is CPlugParticleEmitterModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSoundTMT? IPlugParticleImpactModelMembers1<IPlugDecalModelTMT, IPlugParticleEmitterModelTMT, IPlugSoundTMT>.Sound
    {
        get => Sound;

        set => Sound = value is CPlugSound node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugDecalModelMP4? IPlugParticleImpactModelMembers1<IPlugDecalModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.DecalModel
    {
        get => DecalModel;

        set => DecalModel = value is CPlugDecalModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModelMP4? IPlugParticleImpactModelMembers1<IPlugDecalModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.ParticleEmitterModel
    {
        get => ParticleEmitterModel;

        set => ParticleEmitterModel = value is CPlugParticleEmitterModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSoundMP4? IPlugParticleImpactModelMembers1<IPlugDecalModelMP4, IPlugParticleEmitterModelMP4, IPlugSoundMP4>.Sound
    {
        get => Sound;

        set => Sound = value is CPlugSound node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugDecalModelTM2020? IPlugParticleImpactModelMembers1<IPlugDecalModelTM2020, IPlugParticleEmitterModelTM2020, IPlugSoundTM2020>.DecalModel
    {
        get => DecalModel;

        set => DecalModel = value is CPlugDecalModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModelTM2020? IPlugParticleImpactModelMembers1<IPlugDecalModelTM2020, IPlugParticleEmitterModelTM2020, IPlugSoundTM2020>.ParticleEmitterModel
    {
        get => ParticleEmitterModel;

        set => ParticleEmitterModel = value is CPlugParticleEmitterModel node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSoundTM2020? IPlugParticleImpactModelMembers1<IPlugDecalModelTM2020, IPlugParticleEmitterModelTM2020, IPlugSoundTM2020>.Sound
    {
        get => Sound;

        set => Sound = value is CPlugSound node
           ? node
           : value is null
           ? null
           : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    /// <summary>
    /// Exposes strongly typed node references.
    /// </summary>
    public readonly partial struct NodeRefView
    {
        /// <summary>
        /// Holds the owning node, so every view made by References works on that node's own fields
        /// rather than on copies.
        /// </summary>
        private readonly CPlugParticleImpactModel owner;

        internal NodeRefView(CPlugParticleImpactModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The struct is readonly, yet it can pass owner.soundRef by ref, because owner refers to a
        /// class instance whose fields stay writable. Each property access calls GetOrCreate on the
        /// owner's field again.
        /// </summary>
        public NodeRef<CPlugSound> Sound => NodeRef.GetOrCreate(ref owner.soundRef);
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModel => NodeRef.GetOrCreate(ref owner.particleEmitterModelRef);
        public NodeRef<CPlugDecalModel> DecalModel => NodeRef.GetOrCreate(ref owner.decalModelRef);
    }
}
