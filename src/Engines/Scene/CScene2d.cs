/*
 * Links a 2D scene node to one sector and to lists of cameras, lights and sounds. The four private
 * fields are exposed three ways: as typed properties, as the reference wrappers in NodeRefView,
 * and as named pairs from EnumerateReferences. All three read the same fields, so a change made
 * through one is seen by the others. DeepCloneFields lets the base class copy its own fields first
 * and then copies these four into the clone.
 */
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CScene2d</c> (0x0A002000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CScene2d : CMwNod, IClass,
    IScene2d,
    IScene2dMembers1<ISceneSector>,
    IScene2dMembers3<ISceneObjectMP4, ISceneLightMP4>
{
    private NodeRef<CSceneSector>? sectorRef;
    private NodeRefList<CSceneObject>? cameras;
    private NodeRefList<CSceneLight>? lights;
    private NodeRefList<CSceneObject>? sounds;

    public static uint Id => 0x0A002000;

    internal override uint GetId() => Id;

    public CSceneSector? Sector
    {
        get => sectorRef?.Resolve();
        // The field goes by ref so NodeRef.SetEmbedded can store into it, and the getter above
        // reads null while that field is still null.
        set => NodeRef.SetEmbedded(ref sectorRef, value);
    }

    public NodeRefList<CSceneObject>? Cameras { get => cameras; set => cameras = value; }

    public NodeRefList<CSceneLight>? Lights { get => lights; set => lights = value; }

    public NodeRefList<CSceneObject>? Sounds { get => sounds; set => sounds = value; }

    /// <summary>
    /// Returns the list field itself, not a copy, so edits made through it change this node.
    /// </summary>
    internal NodeRefList<CSceneObject>? GetCamerasInterfaceReferences() => cameras;
    internal NodeRefList<CSceneLight>? GetLightsInterfaceReferences() => lights;
    internal NodeRefList<CSceneObject>? GetSoundsInterfaceReferences() => sounds;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CScene2d owner;

        internal NodeRefView(CScene2d owner) => this.owner = owner;

        public NodeRef<CSceneSector> Sector => NodeRef.GetOrCreate(ref owner.sectorRef);
        public IReadOnlyList<NodeRef<CSceneObject>>? Cameras => owner.cameras?.References;
        public IReadOnlyList<NodeRef<CSceneLight>>? Lights => owner.lights?.References;
        public IReadOnlyList<NodeRef<CSceneObject>>? Sounds => owner.sounds?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Sector is yielded even when unset, while a null or empty list yields nothing. With three
        // cameras, null lights and no sounds, the pairs after the base ones are Sector, then
        // Cameras[0] to Cameras[2].
        yield return new("Sector", NodeRef.GetOrCreate(ref sectorRef));

        if (cameras is not null)
        {
            for (var i = 0; i < cameras.Count; i++)
            {
                yield return new($"Cameras[{i}]", cameras.Get(i));
            }
        }

        if (lights is not null)
        {
            for (var i = 0; i < lights.Count; i++)
            {
                yield return new($"Lights[{i}]", lights.Get(i));
            }
        }

        if (sounds is not null)
        {
            for (var i = 0; i < sounds.Count; i++)
            {
                yield return new($"Sounds[{i}]", sounds.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CScene2d)clone;
        c.sectorRef = context.Clone(sectorRef);
        c.cameras = context.Clone(cameras);
        c.lights = context.Clone(lights);
        c.sounds = context.Clone(sounds);
    }
}
