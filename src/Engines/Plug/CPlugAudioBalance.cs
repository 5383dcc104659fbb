/*
 * Holds a node with five optional references to CFuncKeysReal curves: four named
 * PitchFromDistance_BengsGuns_Focused, PitchFromDistance_BengsGuns_Others,
 * PitchFromDistance_Player_Focused and PitchFromDistance_Player_Others, and one named
 * RolloffFromMusicVolume. Each curve lives in its own NodeRef field and follows one pattern: a
 * property that resolves or embeds it, a matching slot in the References view, a named entry in
 * EnumerateReferences and a line in DeepCloneFields. Adding or renaming a curve means changing all
 * four places so the field names stay consistent.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAudioBalance</c> (0x09034000) node
/// </summary>
public partial class CPlugAudioBalance : CMwNod, IClass,
    IPlugAudioBalanceTM2020
{
    /// <summary>
    /// All five fields start null, and each getter then returns null, while the References view and
    /// EnumerateReferences pass the field by ref to GetOrCreate, which may fill it.
    /// </summary>
    private NodeRef<CFuncKeysReal>? pitchFromDistance_BengsGuns_FocusedRef;
    private NodeRef<CFuncKeysReal>? pitchFromDistance_BengsGuns_OthersRef;
    private NodeRef<CFuncKeysReal>? pitchFromDistance_Player_FocusedRef;
    private NodeRef<CFuncKeysReal>? pitchFromDistance_Player_OthersRef;
    private NodeRef<CFuncKeysReal>? rolloffFromMusicVolumeRef;

    public static uint Id => 0x09034000;

    internal override uint GetId() => Id;

    public CFuncKeysReal? PitchFromDistance_BengsGuns_Focused
    {
        get => pitchFromDistance_BengsGuns_FocusedRef?.Resolve();
        // Setting goes through NodeRef.SetEmbedded with the field passed by ref, so SetEmbedded
        // decides which NodeRef the field holds after the assignment.
        set => NodeRef.SetEmbedded(ref pitchFromDistance_BengsGuns_FocusedRef, value);
    }

    public CFuncKeysReal? PitchFromDistance_BengsGuns_Others
    {
        get => pitchFromDistance_BengsGuns_OthersRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pitchFromDistance_BengsGuns_OthersRef, value);
    }

    public CFuncKeysReal? PitchFromDistance_Player_Focused
    {
        get => pitchFromDistance_Player_FocusedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pitchFromDistance_Player_FocusedRef, value);
    }

    public CFuncKeysReal? PitchFromDistance_Player_Others
    {
        get => pitchFromDistance_Player_OthersRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pitchFromDistance_Player_OthersRef, value);
    }

    public CFuncKeysReal? RolloffFromMusicVolume
    {
        get => rolloffFromMusicVolumeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref rolloffFromMusicVolumeRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugAudioBalance owner;

        internal NodeRefView(CPlugAudioBalance owner)
        {
            this.owner = owner;
        }

        public NodeRef<CFuncKeysReal> PitchFromDistance_BengsGuns_Focused => NodeRef.GetOrCreate(ref owner.pitchFromDistance_BengsGuns_FocusedRef);
        public NodeRef<CFuncKeysReal> PitchFromDistance_BengsGuns_Others => NodeRef.GetOrCreate(ref owner.pitchFromDistance_BengsGuns_OthersRef);
        public NodeRef<CFuncKeysReal> PitchFromDistance_Player_Focused => NodeRef.GetOrCreate(ref owner.pitchFromDistance_Player_FocusedRef);
        public NodeRef<CFuncKeysReal> PitchFromDistance_Player_Others => NodeRef.GetOrCreate(ref owner.pitchFromDistance_Player_OthersRef);
        public NodeRef<CFuncKeysReal> RolloffFromMusicVolume => NodeRef.GetOrCreate(ref owner.rolloffFromMusicVolumeRef);
    }

    /// <summary>
    /// Each access builds a new view struct over this node; the view keeps no copies of the fields,
    /// so its properties read them as they are when called.
    /// </summary>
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

        // The five entries are yielded in field order whether or not each field is set, so a
        // caller gets exactly five entries after the base ones.
        yield return new("PitchFromDistance_BengsGuns_Focused", NodeRef.GetOrCreate(ref pitchFromDistance_BengsGuns_FocusedRef));
        yield return new("PitchFromDistance_BengsGuns_Others", NodeRef.GetOrCreate(ref pitchFromDistance_BengsGuns_OthersRef));
        yield return new("PitchFromDistance_Player_Focused", NodeRef.GetOrCreate(ref pitchFromDistance_Player_FocusedRef));
        yield return new("PitchFromDistance_Player_Others", NodeRef.GetOrCreate(ref pitchFromDistance_Player_OthersRef));
        yield return new("RolloffFromMusicVolume", NodeRef.GetOrCreate(ref rolloffFromMusicVolumeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugAudioBalance)clone;
        // Each field is assigned from context.Clone rather than copying this node's NodeRef object
        // into the clone.
        n.pitchFromDistance_BengsGuns_FocusedRef = context.Clone(pitchFromDistance_BengsGuns_FocusedRef);
        n.pitchFromDistance_BengsGuns_OthersRef = context.Clone(pitchFromDistance_BengsGuns_OthersRef);
        n.pitchFromDistance_Player_FocusedRef = context.Clone(pitchFromDistance_Player_FocusedRef);
        n.pitchFromDistance_Player_OthersRef = context.Clone(pitchFromDistance_Player_OthersRef);
        n.rolloffFromMusicVolumeRef = context.Clone(rolloffFromMusicVolumeRef);
    }
}
