/*
 * Wraps one optional reference to a CGameManialink3dMood node and exposes it through a class
 * property and through several interface views for different game versions. All of them go through
 * the same moodRef field, so a mood set through any view is seen by the others, by
 * EnumerateReferences and by NodeRefView. DeepCloneFields copies that reference through the clone
 * context after the base fields.
 */
using System.Runtime.CompilerServices;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Interfaces.Game;
using GBX.NET.Serialization;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Engines.Game;

[Node(0x03181000)]
public partial class CGameManialink3dStyle : CMwNod, IClass, IGameManialink3dStyle, IGameManialink3dStyleMembers1<IGameManialink3dMoodTM2020>, IGameManialink3dStyleMembers1<IGameManialink3dMoodTMT>, IGameManialink3dStyleMembers1<IGameManialink3dMoodMP4>, global::GBX.NET.Interfaces.Game.IGameManialink3dStyleMP4
{
    /// <summary>
    /// Filled by Chunk03181000; null when no mood has been read or set.
    /// </summary>
    private NodeRef<CGameManialink3dMood>? moodRef;

    public static uint Id => 0x03181000;

    internal override uint GetId() => Id;

    #region Properties

    public CGameManialink3dMood? Mood
    {
        // Returns null when moodRef is null; otherwise the node comes from Resolve.
        get => moodRef?.Resolve();
        set => NodeRef.SetEmbedded(ref moodRef, value);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Base references come first, and then this node's mood reference under the name Mood.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        yield return new KeyValuePair<string, NodeRef>(nameof(Mood), NodeRef.GetOrCreate(ref moodRef));
    }

    /// <summary>
    /// Provides access to fields that access child node references in the class, including their direct children.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Provides access to fields that access child node references in the class, including their direct children.
    /// </summary>
    public readonly partial struct NodeRefView
    {
        private readonly CGameManialink3dStyle owner;

        internal NodeRefView(CGameManialink3dStyle owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Goes through the owner's field on each access, so it reflects later changes to Mood.
        /// </summary>
        public NodeRef<CGameManialink3dMood> Mood => NodeRef.GetOrCreate(ref owner.moodRef);
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameManialink3dStyle)clone).moodRef = context.Clone<NodeRef<CGameManialink3dMood>>(moodRef);
    }

    /// <summary>
    /// The setter accepts null, which clears the mood, or a CGameManialink3dMood instance; any
    /// other implementation of the interface throws ArgumentException, because only that concrete
    /// type can be stored in moodRef. The ?? binds tighter than the conditional, so null never
    /// reaches the throw.
    /// </summary>
    IGameManialink3dMood? IGameManialink3dStyle.Mood
    {
        get => Mood;
        set => Mood = value is null ? null : value as CGameManialink3dMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The same null-or-concrete-type rule applies here, so the TMT view can store only a
    /// CGameManialink3dMood.
    /// </summary>
    IGameManialink3dMoodTMT? IGameManialink3dStyleMembers1<IGameManialink3dMoodTMT>.Mood
    {
        get => Mood;
        set => Mood = value is null ? null : value as CGameManialink3dMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Reading through this view returns the same node as Mood, typed as the MP4 interface.
    /// </summary>
    IGameManialink3dMoodMP4? IGameManialink3dStyleMembers1<IGameManialink3dMoodMP4>.Mood
    {
        get => Mood;
        set => Mood = value is null ? null : value as CGameManialink3dMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Setting through the TM2020 view writes the same moodRef that the chunk serializes.
    /// </summary>
    IGameManialink3dMoodTM2020? IGameManialink3dStyleMembers1<IGameManialink3dMoodTM2020>.Mood
    {
        get => Mood;
        set => Mood = value is null ? null : value as CGameManialink3dMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
