using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

public partial class CPlugSoundGauge : CPlugSound, IClass
{
    private NodeRef<CPlugFileSnd>? fileSndFillingRef;
    private NodeRef<CPlugFileSnd>? fileSndEmptyingRef;
    private NodeRef<CPlugFileSnd>? fileSndOnStopFillingRef;
    private NodeRef<CPlugFileSnd>? fileSndOnStopEmptyingRef;
    private NodeRef<CPlugFileSnd>? fileSndOnFullRef;
    private NodeRef<CPlugFileSnd>? fileSndOnEmptyRef;
    private NodeRef<CPlugFileSnd>? fileSndOnGradFullRef;
    private NodeRef<CPlugFileSnd>? fileSndOnGradEmptyRef;
    private NodeRef<CPlugFileSnd>? fileSndFillingFastRef;
    private NodeRef<CPlugFileSnd>? fileSndEmptyingFastRef;
    private NodeRef<CPlugFileSnd>? fileSndOnStartFillingRef;
    private NodeRef<CPlugFileSnd>? fileSndOnStartEmptyingRef;
    private float fastRate;
    private float fadeOutDuration;
    private float fadeInDuration;
    private bool restartLoopOnChange;
    private PlugCurve? pitchFromRateFilling;
    private PlugCurve? pitchFromRateOnStopFilling;
    private PlugCurve? pitchFromRateOnFullOrEmpty;
    private PlugCurve? pitchFromRateOnGradFull;
    private PlugCurve? pitchFromRatioFilling;
    private PlugCurve? pitchFromRatioOnStopFilling;
    private PlugCurve? pitchFromRatioOnFullOrEmpty;
    private PlugCurve? pitchFromRatioOnGradFull;
    private PlugCurve? volumeFromRateFilling;
    private PlugCurve? volumeFromRateOnStopFilling;
    private PlugCurve? volumeFromRateOnFullOrEmpty;
    private PlugCurve? volumeFromRateOnGradFull;
    private PlugCurve? volumeFromRatioFilling;
    private PlugCurve? volumeFromRatioOnStopFilling;
    private PlugCurve? volumeFromRatioOnFullOrEmpty;
    private PlugCurve? volumeFromRatioOnGradFull;
    private PlugCurve? pitchFromRateOnStartFilling;
    private PlugCurve? pitchFromRatioOnStartFilling;
    private PlugCurve? volumeFromRateOnStartFilling;
    private PlugCurve? volumeFromRatioOnStartFilling;
    private PlugCurve? pitchFromRateEmptying;
    private PlugCurve? pitchFromRateOnStopEmptying;
    private PlugCurve? pitchFromRateOnGradEmpty;
    private PlugCurve? pitchFromRatioEmptying;
    private PlugCurve? pitchFromRatioOnStopEmptying;
    private PlugCurve? pitchFromRatioOnGradEmpty;
    private PlugCurve? volumeFromRateEmptying;
    private PlugCurve? volumeFromRateOnStopEmptying;
    private PlugCurve? volumeFromRateOnGradEmpty;
    private PlugCurve? volumeFromRatioEmptying;
    private PlugCurve? volumeFromRatioOnStopEmptying;
    private PlugCurve? volumeFromRatioOnGradEmpty;
    private PlugCurve? pitchFromRateOnStartEmptying;
    private PlugCurve? pitchFromRatioOnStartEmptying;
    private PlugCurve? volumeFromRateOnStartEmptying;
    private PlugCurve? volumeFromRatioOnStartEmptying;

    #region Static/const properties

    /// <summary>
    /// This id equals the 0x000 chunk id, and the 0x001 chunk is the next id after it.
    /// </summary>
    public new static uint Id => 0x09052000;
    internal override uint GetId() => Id;

    #endregion

    #region Properties

    /// <summary>
    /// File played when filling starts.
    /// </summary>
    public CPlugFileSnd? FileSndFilling
    {
        // Returns null when the reference slot was never set. Otherwise the node is resolved
        // through the reference.
        get => fileSndFillingRef?.Resolve();
        // Assigning a node stores it as embedded in the slot. Assigning null goes through the same
        // helper.
        set => NodeRef.SetEmbedded(ref fileSndFillingRef, value);
    }
    /// <summary>
    /// File played when emptying starts.
    /// </summary>
    public CPlugFileSnd? FileSndEmptying
    {
        get => fileSndEmptyingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndEmptyingRef, value);
    }
    /// <summary>
    /// File played when filling stops (or respectively goes to loop sound <see cref="FileSndFilling"/>).
    /// </summary>
    public CPlugFileSnd? FileSndOnStopFilling
    {
        get => fileSndOnStopFillingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnStopFillingRef, value);
    }
    /// <summary>
    /// File played when emptying stops (or respectively goes to loop sound <see cref="FileSndEmptying"/>).
    /// </summary>
    public CPlugFileSnd? FileSndOnStopEmptying
    {
        get => fileSndOnStopEmptyingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnStopEmptyingRef, value);
    }
    /// <summary>
    /// File played when full.
    /// </summary>
    public CPlugFileSnd? FileSndOnFull
    {
        get => fileSndOnFullRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnFullRef, value);
    }
    /// <summary>
    /// File played when empty.
    /// </summary>
    public CPlugFileSnd? FileSndOnEmpty
    {
        get => fileSndOnEmptyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnEmptyRef, value);
    }
    /// <summary>
    /// File played on graduation full.
    /// </summary>
    public CPlugFileSnd? FileSndOnGradFull
    {
        get => fileSndOnGradFullRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnGradFullRef, value);
    }
    /// <summary>
    /// File played on graduation empty.
    /// </summary>
    public CPlugFileSnd? FileSndOnGradEmpty
    {
        get => fileSndOnGradEmptyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnGradEmptyRef, value);
    }
    /// <summary>
    /// File forced to play when filling fast.
    /// </summary>
    public CPlugFileSnd? FileSndFillingFast
    {
        get => fileSndFillingFastRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndFillingFastRef, value);
    }
    /// <summary>
    /// File forced to play when emptying fast.
    /// </summary>
    public CPlugFileSnd? FileSndEmptyingFast
    {
        get => fileSndEmptyingFastRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndEmptyingFastRef, value);
    }
    /// <summary>
    /// File played when filling starts (at first).
    /// </summary>
    public CPlugFileSnd? FileSndOnStartFilling
    {
        get => fileSndOnStartFillingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnStartFillingRef, value);
    }
    /// <summary>
    /// File played when emptying starts (at first).
    /// </summary>
    public CPlugFileSnd? FileSndOnStartEmptying
    {
        get => fileSndOnStartEmptyingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fileSndOnStartEmptyingRef, value);
    }
    /// <summary>
    /// Rate of filling speed over which we apply the "Fast" sound, and under which we apply the regular file.
    /// </summary>
    public float FastRate
    {
        get => fastRate;
        set => fastRate = value;
    }
    /// <summary>
    /// Duration at which the sound fades out (example: when stops filling).
    /// </summary>
    public float FadeOutDuration
    {
        get => fadeOutDuration;
        set => fadeOutDuration = value;
    }
    /// <summary>
    /// Duration at which the sound fades in (example: when starts filling again).
    /// </summary>
    public float FadeInDuration
    {
        get => fadeInDuration;
        set => fadeInDuration = value;
    }
    /// <summary>
    /// If true the fade out (stop loop) will last <see cref="FadeOutDuration"/> before starting a filling sound.
    /// </summary>
    public bool RestartLoopOnChange
    {
        get => restartLoopOnChange;
        set => restartLoopOnChange = value;
    }
    /// <summary>
    /// Pitch curve when filling based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateFilling
    {
        get => pitchFromRateFilling;
        set => pitchFromRateFilling = value;
    }
    /// <summary>
    /// Pitch curve when stop filling based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnStopFilling
    {
        get => pitchFromRateOnStopFilling;
        set => pitchFromRateOnStopFilling = value;
    }
    /// <summary>
    /// Pitch curve on full or empty based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnFullOrEmpty
    {
        get => pitchFromRateOnFullOrEmpty;
        set => pitchFromRateOnFullOrEmpty = value;
    }
    /// <summary>
    /// Pitch curve on graduation full based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnGradFull
    {
        get => pitchFromRateOnGradFull;
        set => pitchFromRateOnGradFull = value;
    }
    /// <summary>
    /// Pitch curve when filling based on the filling progression.
    /// </summary>
    public PlugCurve? PitchFromRatioFilling
    {
        get => pitchFromRatioFilling;
        set => pitchFromRatioFilling = value;
    }
    /// <summary>
    /// Pitch curve when stop filling based on the filling progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnStopFilling
    {
        get => pitchFromRatioOnStopFilling;
        set => pitchFromRatioOnStopFilling = value;
    }
    /// <summary>
    /// Pitch curve on full or empty based on the filling progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnFullOrEmpty
    {
        get => pitchFromRatioOnFullOrEmpty;
        set => pitchFromRatioOnFullOrEmpty = value;
    }
    /// <summary>
    /// Pitch curve on graduation full based on the filling progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnGradFull
    {
        get => pitchFromRatioOnGradFull;
        set => pitchFromRatioOnGradFull = value;
    }
    /// <summary>
    /// Volume curve when filling based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateFilling
    {
        get => volumeFromRateFilling;
        set => volumeFromRateFilling = value;
    }
    /// <summary>
    /// Volume curve when stop filling based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnStopFilling
    {
        get => volumeFromRateOnStopFilling;
        set => volumeFromRateOnStopFilling = value;
    }
    /// <summary>
    /// Volume curve on full or empty based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnFullOrEmpty
    {
        get => volumeFromRateOnFullOrEmpty;
        set => volumeFromRateOnFullOrEmpty = value;
    }
    /// <summary>
    /// Volume curve on graduation full based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnGradFull
    {
        get => volumeFromRateOnGradFull;
        set => volumeFromRateOnGradFull = value;
    }
    /// <summary>
    /// Volume curve when filling based on the filling progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioFilling
    {
        get => volumeFromRatioFilling;
        set => volumeFromRatioFilling = value;
    }
    /// <summary>
    /// Volume curve when stop filling based on the filling progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnStopFilling
    {
        get => volumeFromRatioOnStopFilling;
        set => volumeFromRatioOnStopFilling = value;
    }
    /// <summary>
    /// Volume curve on full or empty based on the filling progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnFullOrEmpty
    {
        get => volumeFromRatioOnFullOrEmpty;
        set => volumeFromRatioOnFullOrEmpty = value;
    }
    /// <summary>
    /// Volume curve on graduation full based on the filling progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnGradFull
    {
        get => volumeFromRatioOnGradFull;
        set => volumeFromRatioOnGradFull = value;
    }
    /// <summary>
    /// Pitch curve on start filling based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnStartFilling
    {
        get => pitchFromRateOnStartFilling;
        set => pitchFromRateOnStartFilling = value;
    }
    /// <summary>
    /// Pitch curve on start filling based on the filling progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnStartFilling
    {
        get => pitchFromRatioOnStartFilling;
        set => pitchFromRatioOnStartFilling = value;
    }
    /// <summary>
    /// Volume curve on start filling based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnStartFilling
    {
        get => volumeFromRateOnStartFilling;
        set => volumeFromRateOnStartFilling = value;
    }
    /// <summary>
    /// Volume curve on start filling based on the filling progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnStartFilling
    {
        get => volumeFromRatioOnStartFilling;
        set => volumeFromRatioOnStartFilling = value;
    }
    /// <summary>
    /// Pitch curve when emptying based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateEmptying
    {
        get => pitchFromRateEmptying;
        set => pitchFromRateEmptying = value;
    }
    /// <summary>
    /// Pitch curve when stops emptying based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnStopEmptying
    {
        get => pitchFromRateOnStopEmptying;
        set => pitchFromRateOnStopEmptying = value;
    }
    /// <summary>
    /// Pitch curve on graduation empty based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnGradEmpty
    {
        get => pitchFromRateOnGradEmpty;
        set => pitchFromRateOnGradEmpty = value;
    }
    /// <summary>
    /// Pitch curve when emptying based on the emptying progression.
    /// </summary>
    public PlugCurve? PitchFromRatioEmptying
    {
        get => pitchFromRatioEmptying;
        set => pitchFromRatioEmptying = value;
    }
    /// <summary>
    /// Pitch curve when stop emptying based on the emptying progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnStopEmptying
    {
        get => pitchFromRatioOnStopEmptying;
        set => pitchFromRatioOnStopEmptying = value;
    }
    /// <summary>
    /// Pitch curve on graduation empty based on the emptying progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnGradEmpty
    {
        get => pitchFromRatioOnGradEmpty;
        set => pitchFromRatioOnGradEmpty = value;
    }
    /// <summary>
    /// Volume curve when emptying based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateEmptying
    {
        get => volumeFromRateEmptying;
        set => volumeFromRateEmptying = value;
    }
    /// <summary>
    /// Volume curve when stop emptying based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnStopEmptying
    {
        get => volumeFromRateOnStopEmptying;
        set => volumeFromRateOnStopEmptying = value;
    }
    /// <summary>
    /// Volume curve on graduation empty based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnGradEmpty
    {
        get => volumeFromRateOnGradEmpty;
        set => volumeFromRateOnGradEmpty = value;
    }
    /// <summary>
    /// Volume curve when emptying based on the emptying progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioEmptying
    {
        get => volumeFromRatioEmptying;
        set => volumeFromRatioEmptying = value;
    }
    /// <summary>
    /// Volume curve when stop emptying based on the emptying progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnStopEmptying
    {
        get => volumeFromRatioOnStopEmptying;
        set => volumeFromRatioOnStopEmptying = value;
    }
    /// <summary>
    /// Volume curve on graduation empty based on the emptying progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnGradEmpty
    {
        get => volumeFromRatioOnGradEmpty;
        set => volumeFromRatioOnGradEmpty = value;
    }
    /// <summary>
    /// Pitch curve on start emptying based on the variation rate.
    /// </summary>
    public PlugCurve? PitchFromRateOnStartEmptying
    {
        get => pitchFromRateOnStartEmptying;
        set => pitchFromRateOnStartEmptying = value;
    }
    /// <summary>
    /// Pitch curve on start emptying based on the emptying progression.
    /// </summary>
    public PlugCurve? PitchFromRatioOnStartEmptying
    {
        get => pitchFromRatioOnStartEmptying;
        set => pitchFromRatioOnStartEmptying = value;
    }
    /// <summary>
    /// Volume curve on start emptying based on the variation rate.
    /// </summary>
    public PlugCurve? VolumeFromRateOnStartEmptying
    {
        get => volumeFromRateOnStartEmptying;
        set => volumeFromRateOnStartEmptying = value;
    }
    /// <summary>
    /// Volume curve on start emptying based on the emptying progression.
    /// </summary>
    public PlugCurve? VolumeFromRatioOnStartEmptying
    {
        get => volumeFromRatioOnStartEmptying;
        set => volumeFromRatioOnStartEmptying = value;
    }

    #region References

    /// <summary>
    /// Gives access to the node references of this node, including those of <see cref="CPlugSound"/>.
    /// </summary>
    public NodeRefView References => new(this);

    /// <inheritdoc cref="References"/>
    public readonly partial struct NodeRefView
    {
        private readonly CPlugSoundGauge owner;

        /// <summary>
        /// The view holds only the owner. Every member reads or creates the owner's fields
        /// directly, so no state is copied.
        /// </summary>
        internal NodeRefView(CPlugSoundGauge owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Accessing a slot through this view creates its reference if it was empty. Reading
        /// through this view is therefore not free of side effects.
        /// </summary>
        public NodeRef<CPlugFileSnd> FileSndFilling => NodeRef.GetOrCreate(ref owner.fileSndFillingRef);
        public NodeRef<CPlugFileSnd> FileSndEmptying => NodeRef.GetOrCreate(ref owner.fileSndEmptyingRef);
        public NodeRef<CPlugFileSnd> FileSndOnStopFilling => NodeRef.GetOrCreate(ref owner.fileSndOnStopFillingRef);
        public NodeRef<CPlugFileSnd> FileSndOnStopEmptying => NodeRef.GetOrCreate(ref owner.fileSndOnStopEmptyingRef);
        public NodeRef<CPlugFileSnd> FileSndOnFull => NodeRef.GetOrCreate(ref owner.fileSndOnFullRef);
        public NodeRef<CPlugFileSnd> FileSndOnEmpty => NodeRef.GetOrCreate(ref owner.fileSndOnEmptyRef);
        public NodeRef<CPlugFileSnd> FileSndOnGradFull => NodeRef.GetOrCreate(ref owner.fileSndOnGradFullRef);
        public NodeRef<CPlugFileSnd> FileSndOnGradEmpty => NodeRef.GetOrCreate(ref owner.fileSndOnGradEmptyRef);
        public NodeRef<CPlugFileSnd> FileSndFillingFast => NodeRef.GetOrCreate(ref owner.fileSndFillingFastRef);
        public NodeRef<CPlugFileSnd> FileSndEmptyingFast => NodeRef.GetOrCreate(ref owner.fileSndEmptyingFastRef);
        public NodeRef<CPlugFileSnd> FileSndOnStartFilling => NodeRef.GetOrCreate(ref owner.fileSndOnStartFillingRef);
        public NodeRef<CPlugFileSnd> FileSndOnStartEmptying => NodeRef.GetOrCreate(ref owner.fileSndOnStartEmptyingRef);

        /// <summary>
        /// The remaining members forward to the base class view through a cast, so both views hand
        /// out the same reference objects.
        /// </summary>
        public NodeRef<MwFoundations.CMwNod> PlugFile => ((CPlugSound)owner).References.PlugFile;

        public NodeRef<Function.CFuncKeysReal> VolumeFromDistance => ((CPlugSound)owner).References.VolumeFromDistance;

        public NodeRef<Function.CFuncKeysReal> PitchFromDistance => ((CPlugSound)owner).References.PitchFromDistance;

        public NodeRef<Function.CFuncKeysReal> VolumeFormSpeedKmh => ((CPlugSound)owner).References.VolumeFormSpeedKmh;

        public IReadOnlyList<NodeRef<CPlugSound>> OldSubSources => ((CPlugSound)owner).References.OldSubSources;

        public NodeRef<CPlugSound> BackingSound => ((CPlugSound)owner).References.BackingSound;

        public NodeRef<CPlugSound> FocusedSound => ((CPlugSound)owner).References.FocusedSound;
    }
    #endregion
    #endregion

    /// <summary>
    /// The base class references come first, followed by this class's twelve file slots. Calling
    /// GetOrCreate here fills any empty slot with a reference object, so enumerating can change
    /// state.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Yielding the base entries first keeps the inherited names ahead of the gauge-specific
        // ones.
        foreach (var kvp in base.EnumerateReferences()) yield return kvp;
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndFilling), NodeRef.GetOrCreate(ref fileSndFillingRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndEmptying), NodeRef.GetOrCreate(ref fileSndEmptyingRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnStopFilling), NodeRef.GetOrCreate(ref fileSndOnStopFillingRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnStopEmptying), NodeRef.GetOrCreate(ref fileSndOnStopEmptyingRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnFull), NodeRef.GetOrCreate(ref fileSndOnFullRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnEmpty), NodeRef.GetOrCreate(ref fileSndOnEmptyRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnGradFull), NodeRef.GetOrCreate(ref fileSndOnGradFullRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnGradEmpty), NodeRef.GetOrCreate(ref fileSndOnGradEmptyRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndFillingFast), NodeRef.GetOrCreate(ref fileSndFillingFastRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndEmptyingFast), NodeRef.GetOrCreate(ref fileSndEmptyingFastRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnStartFilling), NodeRef.GetOrCreate(ref fileSndOnStartFillingRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FileSndOnStartEmptying), NodeRef.GetOrCreate(ref fileSndOnStartEmptyingRef));
    }

    /// <summary>
    /// The base class runs first so the inherited sound fields are copied before this class's
    /// fields. Each reference goes through the context so that shared nodes stay shared in the
    /// copy.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CPlugSoundGauge)clone).fileSndFillingRef = context.Clone(fileSndFillingRef);
        ((CPlugSoundGauge)clone).fileSndEmptyingRef = context.Clone(fileSndEmptyingRef);
        ((CPlugSoundGauge)clone).fileSndOnStopFillingRef = context.Clone(fileSndOnStopFillingRef);
        ((CPlugSoundGauge)clone).fileSndOnStopEmptyingRef = context.Clone(fileSndOnStopEmptyingRef);
        ((CPlugSoundGauge)clone).fileSndOnFullRef = context.Clone(fileSndOnFullRef);
        ((CPlugSoundGauge)clone).fileSndOnEmptyRef = context.Clone(fileSndOnEmptyRef);
        ((CPlugSoundGauge)clone).fileSndOnGradFullRef = context.Clone(fileSndOnGradFullRef);
        ((CPlugSoundGauge)clone).fileSndOnGradEmptyRef = context.Clone(fileSndOnGradEmptyRef);
        ((CPlugSoundGauge)clone).fileSndFillingFastRef = context.Clone(fileSndFillingFastRef);
        ((CPlugSoundGauge)clone).fileSndEmptyingFastRef = context.Clone(fileSndEmptyingFastRef);
        ((CPlugSoundGauge)clone).fileSndOnStartFillingRef = context.Clone(fileSndOnStartFillingRef);
        ((CPlugSoundGauge)clone).fileSndOnStartEmptyingRef = context.Clone(fileSndOnStartEmptyingRef);
        ((CPlugSoundGauge)clone).fastRate = context.Clone(fastRate);
        ((CPlugSoundGauge)clone).fadeOutDuration = context.Clone(fadeOutDuration);
        ((CPlugSoundGauge)clone).fadeInDuration = context.Clone(fadeInDuration);
        ((CPlugSoundGauge)clone).restartLoopOnChange = context.Clone(restartLoopOnChange);
        ((CPlugSoundGauge)clone).pitchFromRateFilling = context.Clone(pitchFromRateFilling);
        ((CPlugSoundGauge)clone).pitchFromRateOnStopFilling = context.Clone(pitchFromRateOnStopFilling);
        ((CPlugSoundGauge)clone).pitchFromRateOnFullOrEmpty = context.Clone(pitchFromRateOnFullOrEmpty);
        ((CPlugSoundGauge)clone).pitchFromRateOnGradFull = context.Clone(pitchFromRateOnGradFull);
        ((CPlugSoundGauge)clone).pitchFromRatioFilling = context.Clone(pitchFromRatioFilling);
        ((CPlugSoundGauge)clone).pitchFromRatioOnStopFilling = context.Clone(pitchFromRatioOnStopFilling);
        ((CPlugSoundGauge)clone).pitchFromRatioOnFullOrEmpty = context.Clone(pitchFromRatioOnFullOrEmpty);
        ((CPlugSoundGauge)clone).pitchFromRatioOnGradFull = context.Clone(pitchFromRatioOnGradFull);
        ((CPlugSoundGauge)clone).volumeFromRateFilling = context.Clone(volumeFromRateFilling);
        ((CPlugSoundGauge)clone).volumeFromRateOnStopFilling = context.Clone(volumeFromRateOnStopFilling);
        ((CPlugSoundGauge)clone).volumeFromRateOnFullOrEmpty = context.Clone(volumeFromRateOnFullOrEmpty);
        ((CPlugSoundGauge)clone).volumeFromRateOnGradFull = context.Clone(volumeFromRateOnGradFull);
        ((CPlugSoundGauge)clone).volumeFromRatioFilling = context.Clone(volumeFromRatioFilling);
        ((CPlugSoundGauge)clone).volumeFromRatioOnStopFilling = context.Clone(volumeFromRatioOnStopFilling);
        ((CPlugSoundGauge)clone).volumeFromRatioOnFullOrEmpty = context.Clone(volumeFromRatioOnFullOrEmpty);
        ((CPlugSoundGauge)clone).volumeFromRatioOnGradFull = context.Clone(volumeFromRatioOnGradFull);
        ((CPlugSoundGauge)clone).pitchFromRateOnStartFilling = context.Clone(pitchFromRateOnStartFilling);
        ((CPlugSoundGauge)clone).pitchFromRatioOnStartFilling = context.Clone(pitchFromRatioOnStartFilling);
        ((CPlugSoundGauge)clone).volumeFromRateOnStartFilling = context.Clone(volumeFromRateOnStartFilling);
        ((CPlugSoundGauge)clone).volumeFromRatioOnStartFilling = context.Clone(volumeFromRatioOnStartFilling);
        ((CPlugSoundGauge)clone).pitchFromRateEmptying = context.Clone(pitchFromRateEmptying);
        ((CPlugSoundGauge)clone).pitchFromRateOnStopEmptying = context.Clone(pitchFromRateOnStopEmptying);
        ((CPlugSoundGauge)clone).pitchFromRateOnGradEmpty = context.Clone(pitchFromRateOnGradEmpty);
        ((CPlugSoundGauge)clone).pitchFromRatioEmptying = context.Clone(pitchFromRatioEmptying);
        ((CPlugSoundGauge)clone).pitchFromRatioOnStopEmptying = context.Clone(pitchFromRatioOnStopEmptying);
        ((CPlugSoundGauge)clone).pitchFromRatioOnGradEmpty = context.Clone(pitchFromRatioOnGradEmpty);
        ((CPlugSoundGauge)clone).volumeFromRateEmptying = context.Clone(volumeFromRateEmptying);
        ((CPlugSoundGauge)clone).volumeFromRateOnStopEmptying = context.Clone(volumeFromRateOnStopEmptying);
        ((CPlugSoundGauge)clone).volumeFromRateOnGradEmpty = context.Clone(volumeFromRateOnGradEmpty);
        ((CPlugSoundGauge)clone).volumeFromRatioEmptying = context.Clone(volumeFromRatioEmptying);
        ((CPlugSoundGauge)clone).volumeFromRatioOnStopEmptying = context.Clone(volumeFromRatioOnStopEmptying);
        ((CPlugSoundGauge)clone).volumeFromRatioOnGradEmpty = context.Clone(volumeFromRatioOnGradEmpty);
        ((CPlugSoundGauge)clone).pitchFromRateOnStartEmptying = context.Clone(pitchFromRateOnStartEmptying);
        ((CPlugSoundGauge)clone).pitchFromRatioOnStartEmptying = context.Clone(pitchFromRatioOnStartEmptying);
        ((CPlugSoundGauge)clone).volumeFromRateOnStartEmptying = context.Clone(volumeFromRateOnStartEmptying);
        ((CPlugSoundGauge)clone).volumeFromRatioOnStartEmptying = context.Clone(volumeFromRatioOnStartEmptying);
    }

    /// <summary>
    /// These defaults remain in effect for any field that older chunk versions do not carry: fast
    /// rate 0.5, fade out 0.25, and restart on change true. Fade in is left at 0.
    /// </summary>
    public CPlugSoundGauge() 
    {
        fastRate = 0.5f;
        fadeOutDuration = 0.25f;
        restartLoopOnChange = true;
    }

    /// <summary>
    /// Ids this class does not handle fall through to the base class, so chunks inherited from
    /// CPlugSound are still created.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x09052000 => new Chunk09052000(),
        0x09052001 => new Chunk09052001(),
        _ => base.NewChunk(chunkId),
    };

    #region Chunks

    #region 09052000

    /// <summary>
    /// CPlugSoundGauge 0x000 chunk
    /// </summary>
    public class Chunk09052000 : Chunk<CPlugSoundGauge>, IVersionable
    {
        public int Version { get; set; }

        public override uint Id => 0x09052000;

        /// <summary>
        /// Only version 3 is tied to a single game. Every other value, including unknown ones, maps
        /// to all three games.
        /// </summary>
        public override GameVersion GameVersion => Version switch
        {
            <= 2 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
            3 => GameVersion.TM2020,
            _ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
        };

        /// <summary>
        /// The parameterless form passes Unspecified, so neither branch of the other constructor
        /// runs and Version keeps its default.
        /// </summary>
        public Chunk09052000() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// The game decides the version that is written: 2 for TMT or MP4, 3 for TM2020. Any other
        /// value, including Unspecified or a combined flag set, leaves Version at its default. The
        /// `is` pattern matches exact values only, so a combined flag set such as TMT | MP4 falls
        /// through.
        /// </summary>
        public Chunk09052000(GameVersion gameVersion)
        {
            if (gameVersion is GameVersion.TMT or GameVersion.MP4)
            {
                Version = 2;
            }
            else if (gameVersion is GameVersion.TM2020)
            {
                Version = 3;
            }
        }

        /// <summary>
        /// Version has to be copied, because it decides which fields the cloned chunk writes.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk09052000)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CPlugSoundGauge n, GbxReaderWriter rw)
        {
            // The version is read first, or written first from the stored value. Every conditional
            // block below depends on it, so it must stay the first field in the chunk.
            rw.VersionInt32(this);

            // Versions above 3 are rejected before any reference is read. Later layouts are not
            // modeled here, so continuing would shift every following field.
            if (Version > 3) throw new ChunkVersionNotSupportedException(Version);

            // The `!` only silences nullable warnings. These eight references are always part of
            // the chunk, whatever its version.
            rw.NodeRef(ref n.fileSndFillingRef!);
            rw.NodeRef(ref n.fileSndEmptyingRef!);
            rw.NodeRef(ref n.fileSndOnStopFillingRef!);
            rw.NodeRef(ref n.fileSndOnStopEmptyingRef!);
            rw.NodeRef(ref n.fileSndOnFullRef!);
            rw.NodeRef(ref n.fileSndOnEmptyRef!);
            rw.NodeRef(ref n.fileSndOnGradFullRef!);
            rw.NodeRef(ref n.fileSndOnGradEmptyRef!);

            // The fast filling and emptying files exist from version 1 on. When reading version 0,
            // these references are not touched.
            if (Version >= 1)
            {
                rw.NodeRef(ref n.fileSndFillingFastRef!);
                rw.NodeRef(ref n.fileSndEmptyingFastRef!);
            }

            // The start-filling and start-emptying files exist from version 2 on. Versions 0 and 1
            // skip them in both directions.
            if (Version >= 2)
            {
                rw.NodeRef(ref n.fileSndOnStartFillingRef!);
                rw.NodeRef(ref n.fileSndOnStartEmptyingRef!);
            }
        }
    }

    #endregion

    #region 09052001

    /// <summary>
    /// CPlugSoundGauge 0x001 chunk
    /// </summary>
    public class Chunk09052001 : Chunk<CPlugSoundGauge>, IVersionable
    {
        public int Version { get; set; }

        public override uint Id => 0x09052001;

        /// <summary>
        /// Only version 6 is tied to a single game. Versions 5 and below, and any other value, map
        /// to all three games.
        /// </summary>
        public override GameVersion GameVersion => Version switch
        {
            <= 5 => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
            6 => GameVersion.TM2020,
            _ => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
        };

        /// <summary>
        /// The parameterless form passes Unspecified, so Version keeps its default until ReadWrite
        /// reads a version.
        /// </summary>
        public Chunk09052001() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// The game decides the version that is written: 5 for TMT or MP4, 6 for TM2020. Any other
        /// value, including combined flags or Unspecified, leaves Version at its default.
        /// </summary>
        public Chunk09052001(GameVersion gameVersion)
        {
            if (gameVersion is GameVersion.TMT or GameVersion.MP4)
            {
                Version = 5;
            }
            else if (gameVersion is GameVersion.TM2020)
            {
                Version = 6;
            }
        }

        /// <summary>
        /// Version has to be copied, because it decides which fields the cloned chunk writes.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk09052001)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CPlugSoundGauge n, GbxReaderWriter rw)
        {
            // The version comes first because the optional float, bool and curve blocks below are
            // gated by it. On write, the stored version alone decides which blocks are emitted.
            rw.VersionInt32(this);

            // Versions above 6 are rejected before any field is touched. The layout of later
            // versions is not modeled here, and reading past this point would misalign every field
            // that follows.
            if (Version > 6) throw new ChunkVersionNotSupportedException(Version);

            // The field order here is the binary layout and the same code runs for reading and
            // writing. Reordering any line, or moving a line across a version gate, breaks both
            // directions.
            rw.Single(ref n.fastRate);

            // The fade durations exist only from version 2 on. When reading older data, the values
            // set in the constructor stay in place: fade out is 0.25 and fade in is 0.
            if (Version >= 2)
            {
                rw.Single(ref n.fadeOutDuration);
                rw.Single(ref n.fadeInDuration);
            }

            // The restart flag exists only from version 5 on. When reading older data, it stays
            // true from the constructor.
            if (Version >= 5)
            {
                rw.Boolean(ref n.restartLoopOnChange);
            }

            // Each curve gets the chunk version minus 6 as its own version argument. Version 6
            // passes 0 and version 5 passes -1, so every layout below 6 passes a negative number.
            // Keep this offset the same on every curve line, because read and write share this
            // path and must agree.
            rw.ReadableWritable(ref n.pitchFromRateFilling, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRateOnStopFilling, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRateOnFullOrEmpty, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRateOnGradFull, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRatioFilling, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRatioOnStopFilling, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRatioOnFullOrEmpty, Version - 6);
            rw.ReadableWritable(ref n.pitchFromRatioOnGradFull, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRateFilling, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRateOnStopFilling, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRateOnFullOrEmpty, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRateOnGradFull, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRatioFilling, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRatioOnStopFilling, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRatioOnFullOrEmpty, Version - 6);
            rw.ReadableWritable(ref n.volumeFromRatioOnGradFull, Version - 6);

            // The start-filling curves were added in version 3. When reading earlier versions,
            // these fields are not touched and keep whatever they held before.
            if (Version >= 3)
            {
                rw.ReadableWritable(ref n.pitchFromRateOnStartFilling, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRatioOnStartFilling, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRateOnStartFilling, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRatioOnStartFilling, Version - 6);
            }

            // The emptying and start-emptying curves were added in version 4. Below that version
            // they are not read or written, so edits to them are lost when saving with an older
            // version.
            if (Version >= 4)
            {
                rw.ReadableWritable(ref n.pitchFromRateEmptying, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRateOnStopEmptying, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRateOnGradEmpty, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRatioEmptying, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRatioOnStopEmptying, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRatioOnGradEmpty, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRateEmptying, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRateOnStopEmptying, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRateOnGradEmpty, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRatioEmptying, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRatioOnStopEmptying, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRatioOnGradEmpty, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRateOnStartEmptying, Version - 6);
                rw.ReadableWritable(ref n.pitchFromRatioOnStartEmptying, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRateOnStartEmptying, Version - 6);
                rw.ReadableWritable(ref n.volumeFromRatioOnStartEmptying, Version - 6);
            }
        }
    }
    #endregion
    #endregion
}
