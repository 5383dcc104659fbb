/*
 * Links a sound node to six single nodes and one list of sounds: backing and focused sounds, three
 * CFuncKeysReal nodes, a plug file of any node class, and the old sub-sources. Each single link
 * has a property that resolves on get and calls SetEmbedded on set, and NodeRefView exposes the
 * reference objects. EnumerateReferences yields all six single slots and then each list entry, and
 * DeepCloneFields moves all seven fields into a clone.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSound</c> (0x0901A000) node
/// </summary>
public partial class CPlugSound : CMwNod, IClass,
    IPlugSound, IPlugSoundTMU, IPlugSoundMP3,
    IPlugSoundTMT, IPlugSoundMP4, IPlugSoundTM2020,
    IPlugSoundTM10, IPlugSoundTMF, IPlugSoundTMNESWC,
    IPlugSoundTMPU, IPlugSoundTMSX, IPlugSoundVSK5
{
    private NodeRef<CPlugSound>? backingSoundRef;
    private NodeRef<CPlugSound>? focusedSoundRef;
    private NodeRef<CFuncKeysReal>? pitchFromDistanceRef;
    private NodeRef<CFuncKeysReal>? volumeFormSpeedKmhRef;
    private NodeRef<CFuncKeysReal>? volumeFromDistanceRef;
    /// <summary>
    /// Typed as the base CMwNod, so this slot accepts any node class, and callers must type-check
    /// what PlugFile returns.
    /// </summary>
    private NodeRef<CMwNod>? plugFileRef;
    private NodeRefList<CPlugSound>? oldSubSources;

    public static uint Id => 0x0901A000;

    internal override uint GetId() => Id;

    public CPlugSound? BackingSound
    {
        get => backingSoundRef?.Resolve();
        // If nothing was ever set, backingSoundRef stays null and the getter returns null; the
        // setter works on the field by ref so it can assign it.
        set => NodeRef.SetEmbedded(ref backingSoundRef, value);
    }

    public CPlugSound? FocusedSound
    {
        get => focusedSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusedSoundRef, value);
    }

    public CFuncKeysReal? PitchFromDistance
    {
        get => pitchFromDistanceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pitchFromDistanceRef, value);
    }

    public CFuncKeysReal? VolumeFormSpeedKmh
    {
        get => volumeFormSpeedKmhRef?.Resolve();
        set => NodeRef.SetEmbedded(ref volumeFormSpeedKmhRef, value);
    }

    public CFuncKeysReal? VolumeFromDistance
    {
        get => volumeFromDistanceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref volumeFromDistanceRef, value);
    }

    /// <summary>
    /// The sound file, of any node class. Read through the reference view of CPlugSoundGauge.
    /// </summary>
    public CMwNod? PlugFile
    {
        get => plugFileRef?.Resolve();
        set => NodeRef.SetEmbedded(ref plugFileRef, value);
    }

    public NodeRefList<CPlugSound>? OldSubSources { get => oldSubSources; set => oldSubSources = value; }

    /// <summary>
    /// This internal accessor returns the same list object as OldSubSources, not a separate one.
    /// </summary>
    internal NodeRefList<CPlugSound>? GetOldSubSourcesInterfaceReferences() => oldSubSources;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugSound owner;

        internal NodeRefView(CPlugSound owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// These members route through GetOrCreate and are declared non-nullable, while the list
        /// member below returns null when no list is stored.
        /// </summary>
        public NodeRef<CPlugSound> BackingSound => NodeRef.GetOrCreate(ref owner.backingSoundRef);
        public NodeRef<CPlugSound> FocusedSound => NodeRef.GetOrCreate(ref owner.focusedSoundRef);
        public NodeRef<CFuncKeysReal> PitchFromDistance => NodeRef.GetOrCreate(ref owner.pitchFromDistanceRef);
        public NodeRef<CFuncKeysReal> VolumeFormSpeedKmh => NodeRef.GetOrCreate(ref owner.volumeFormSpeedKmhRef);
        public NodeRef<CFuncKeysReal> VolumeFromDistance => NodeRef.GetOrCreate(ref owner.volumeFromDistanceRef);
        public NodeRef<CMwNod> PlugFile => NodeRef.GetOrCreate(ref owner.plugFileRef);
        public IReadOnlyList<NodeRef<CPlugSound>>? OldSubSources => owner.oldSubSources?.References;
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

        // Names match the property names and follow field declaration order, so the six single
        // slots always come out, BackingSound through PlugFile, before any OldSubSources[i]
        // entries.
        yield return new("BackingSound", NodeRef.GetOrCreate(ref backingSoundRef));
        yield return new("FocusedSound", NodeRef.GetOrCreate(ref focusedSoundRef));
        yield return new("PitchFromDistance", NodeRef.GetOrCreate(ref pitchFromDistanceRef));
        yield return new("VolumeFormSpeedKmh", NodeRef.GetOrCreate(ref volumeFormSpeedKmhRef));
        yield return new("VolumeFromDistance", NodeRef.GetOrCreate(ref volumeFromDistanceRef));
        yield return new("PlugFile", NodeRef.GetOrCreate(ref plugFileRef));

        // Example: an OldSubSources list with three items adds OldSubSources[0] to
        // OldSubSources[2]; a null list adds nothing.
        if (oldSubSources is not null)
        {
            for (var i = 0; i < oldSubSources.Count; i++)
                yield return new($"OldSubSources[{i}]", oldSubSources.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast fails with InvalidCastException if clone is not a CPlugSound or subclass; each
        // field is then replaced with whatever context.Clone returns for it.
        var n = (CPlugSound)clone;
        n.backingSoundRef = context.Clone(backingSoundRef);
        n.focusedSoundRef = context.Clone(focusedSoundRef);
        n.pitchFromDistanceRef = context.Clone(pitchFromDistanceRef);
        n.volumeFormSpeedKmhRef = context.Clone(volumeFormSpeedKmhRef);
        n.volumeFromDistanceRef = context.Clone(volumeFromDistanceRef);
        n.plugFileRef = context.Clone(plugFileRef);
        n.oldSubSources = context.Clone(oldSubSources);
    }
}
