/*
 * Models a clip that holds an optional list of track references and one optional scene reference.
 * Tracks is a plain get/set over the list field, while Scene resolves through its wrapper and
 * writes via NodeRef.SetEmbedded. EnumerateReferences names each entry for lookup, and
 * DeepCloneFields copies both fields through the clone context after the base copy.
 */
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaClip</c> (0x03079000).
/// </summary>
public partial class CGameCtnMediaClip : CMwNod, IClass,
    IGameCtnMediaClip
{
    private NodeRefList<CGameCtnMediaTrack>? tracks;
    private NodeRef<CScene>? sceneRef;

    public static uint Id => 0x03079000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameCtnMediaTrack>? Tracks { get => tracks; set => tracks = value; }

    public CScene? Scene
    {
        get => sceneRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sceneRef, value);
    }

    /// <summary>
    /// Returns the same list object as the field, not a copy, so changes made through it show up in
    /// Tracks.
    /// </summary>
    internal NodeRefList<CGameCtnMediaTrack>? GetTracksInterfaceReferences() => tracks;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaClip owner;

        internal NodeRefView(CGameCtnMediaClip owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameCtnMediaTrack>>? Tracks => owner.tracks?.References;
        public NodeRef<CScene> Scene => NodeRef.GetOrCreate(ref owner.sceneRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (tracks is not null)
        {
            for (var i = 0; i < tracks.Count; i++)
            {
                // Each name carries its index: with two tracks this yields Tracks[0] and Tracks[1]
                // before Scene, while a null or empty list yields no track pairs.
                yield return new($"Tracks[{i}]", tracks.Get(i));
            }
        }

        yield return new("Scene", NodeRef.GetOrCreate(ref sceneRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaClip)clone).tracks = context.Clone(tracks);
        ((CGameCtnMediaClip)clone).sceneRef = context.Clone(sceneRef);
    }
}
