/*
 * Holds a scene layout's links in two forms: lists of objects, moods, gates, sectors, fields,
 * lights, locations and sounds, and single references to three bitmaps, a weather model, a
 * CSceneFx, a traffic graph and a CSceneFxNod. Each link lives in one private field that the
 * properties, the NodeRefView, EnumerateReferences and DeepCloneFields all read, so a change made
 * through one path shows in the others. Single-reference properties resolve a NodeRef and set it
 * through NodeRef.SetEmbedded, while list properties hand out the NodeRefList itself. The
 * interface list lets one instance serve code typed against ISceneLayout, ISceneLayoutMP4 or any
 * of the member interfaces.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneLayout</c> (0x0A003000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneLayout : CMwNod, IClass,
    ISceneLayout,
    ISceneLayoutMP4,
    ISceneLayoutMembers1<IPlugBitmap, IPlugWeatherModel>,
    ISceneLayoutMembers2<ISceneFx>,
    ISceneLayoutMembers5<ISceneSector>,
    ISceneLayoutMembers7<ISceneFxNod>,
    ISceneLayoutMembers8<ISceneObjectMP4>,
    ISceneLayoutMembers9<ISceneLightMP4, ISceneObjectMP4>
{
    /// <summary>
    /// Objects, Fields, Locations and Sounds share the element type CSceneObject, so what separates
    /// their nodes here is the list each one sits in, not its type.
    /// </summary>
    private NodeRefList<CSceneObject>? objects;
    /// <summary>
    /// As with every single reference below, a null field means no link: the property reads null,
    /// while References and EnumerateReferences still produce a wrapper for it.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapCubeReflectHardSpecARef;
    private NodeRef<CPlugBitmap>? bitmapCubeReflectHdrAlpha2Ref;
    private NodeRef<CPlugBitmap>? bitmapWaterFogRef;
    private NodeRef<CPlugWeatherModel>? weatherModelRef;
    private NodeRef<CSceneFx>? sceneFxRef;
    private NodeRefList<CSceneMood>? moods;
    private NodeRefList<CSceneGate>? gates;
    private NodeRef<CSceneTrafficGraph>? trafficGraphRef;
    private NodeRefList<CSceneSector>? sectors;
    private NodeRef<CSceneFxNod>? sceneFxNodRef;
    private NodeRefList<CSceneObject>? fields;
    private NodeRefList<CSceneLight>? lights;
    private NodeRefList<CSceneObject>? locations;
    private NodeRefList<CSceneObject>? sounds;

    public static uint Id => 0x0A003000;

    internal override uint GetId() => Id;

    /// <summary>
    /// List properties expose the field itself. Assigning one replaces the whole list, and a null
    /// list is valid and also reads as null through References.
    /// </summary>
    public NodeRefList<CSceneObject>? Objects { get => objects; set => objects = value; }

    public CPlugBitmap? BitmapCubeReflectHardSpecA
    {
        get => bitmapCubeReflectHardSpecARef?.Resolve();
        // The field goes by ref so NodeRef.SetEmbedded can store into it, and the other six single
        // references follow the same pattern.
        set => NodeRef.SetEmbedded(ref bitmapCubeReflectHardSpecARef, value);
    }

    public CPlugBitmap? BitmapCubeReflectHdrAlpha2
    {
        get => bitmapCubeReflectHdrAlpha2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapCubeReflectHdrAlpha2Ref, value);
    }

    public CPlugBitmap? BitmapWaterFog
    {
        get => bitmapWaterFogRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapWaterFogRef, value);
    }

    public CPlugWeatherModel? WeatherModel
    {
        get => weatherModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref weatherModelRef, value);
    }

    public CSceneFx? SceneFx
    {
        get => sceneFxRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sceneFxRef, value);
    }

    public NodeRefList<CSceneMood>? Moods { get => moods; set => moods = value; }

    public NodeRefList<CSceneGate>? Gates { get => gates; set => gates = value; }

    public CSceneTrafficGraph? TrafficGraph
    {
        get => trafficGraphRef?.Resolve();
        set => NodeRef.SetEmbedded(ref trafficGraphRef, value);
    }

    public NodeRefList<CSceneSector>? Sectors { get => sectors; set => sectors = value; }

    public CSceneFxNod? SceneFxNod
    {
        get => sceneFxNodRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sceneFxNodRef, value);
    }

    public NodeRefList<CSceneObject>? Fields { get => fields; set => fields = value; }

    public NodeRefList<CSceneLight>? Lights { get => lights; set => lights = value; }

    public NodeRefList<CSceneObject>? Locations { get => locations; set => locations = value; }

    public NodeRefList<CSceneObject>? Sounds { get => sounds; set => sounds = value; }

    /// <summary>
    /// These eight internal getters, one per list, return the list fields themselves, so edits made
    /// through them change this node.
    /// </summary>
    internal NodeRefList<CSceneObject>? GetObjectsInterfaceReferences() => objects;
    internal NodeRefList<CSceneMood>? GetMoodsInterfaceReferences() => moods;
    internal NodeRefList<CSceneGate>? GetGatesInterfaceReferences() => gates;
    internal NodeRefList<CSceneSector>? GetSectorsInterfaceReferences() => sectors;
    internal NodeRefList<CSceneObject>? GetFieldsInterfaceReferences() => fields;
    internal NodeRefList<CSceneLight>? GetLightsInterfaceReferences() => lights;
    internal NodeRefList<CSceneObject>? GetLocationsInterfaceReferences() => locations;
    internal NodeRefList<CSceneObject>? GetSoundsInterfaceReferences() => sounds;

    /// <summary>
    /// Each read builds a fresh struct that holds only this node, so its properties always read the
    /// current fields.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneLayout owner;

        internal NodeRefView(CSceneLayout owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CSceneObject>>? Objects => owner.objects?.References;
        /// <summary>
        /// Single references go by ref to NodeRef.GetOrCreate and return a non-nullable NodeRef,
        /// unlike the list properties, which return null when their list is null.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapCubeReflectHardSpecA => NodeRef.GetOrCreate(ref owner.bitmapCubeReflectHardSpecARef);
        public NodeRef<CPlugBitmap> BitmapCubeReflectHdrAlpha2 => NodeRef.GetOrCreate(ref owner.bitmapCubeReflectHdrAlpha2Ref);
        public NodeRef<CPlugBitmap> BitmapWaterFog => NodeRef.GetOrCreate(ref owner.bitmapWaterFogRef);
        public NodeRef<CPlugWeatherModel> WeatherModel => NodeRef.GetOrCreate(ref owner.weatherModelRef);
        public NodeRef<CSceneFx> SceneFx => NodeRef.GetOrCreate(ref owner.sceneFxRef);
        public IReadOnlyList<NodeRef<CSceneMood>>? Moods => owner.moods?.References;
        public IReadOnlyList<NodeRef<CSceneGate>>? Gates => owner.gates?.References;
        public NodeRef<CSceneTrafficGraph> TrafficGraph => NodeRef.GetOrCreate(ref owner.trafficGraphRef);
        public IReadOnlyList<NodeRef<CSceneSector>>? Sectors => owner.sectors?.References;
        public NodeRef<CSceneFxNod> SceneFxNod => NodeRef.GetOrCreate(ref owner.sceneFxNodRef);
        public IReadOnlyList<NodeRef<CSceneObject>>? Fields => owner.fields?.References;
        public IReadOnlyList<NodeRef<CSceneLight>>? Lights => owner.lights?.References;
        public IReadOnlyList<NodeRef<CSceneObject>>? Locations => owner.locations?.References;
        public IReadOnlyList<NodeRef<CSceneObject>>? Sounds => owner.sounds?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Pairs follow the field declaration order, mixing lists and single references. A null or
        // empty list adds nothing, while each of the seven single references is always yielded.
        // For example, with two objects and every other field null, the pairs after the base ones
        // are Objects[0] and Objects[1], then the three bitmaps, WeatherModel, SceneFx,
        // TrafficGraph and SceneFxNod, nine in all.
        if (objects is not null)
        {
            for (var i = 0; i < objects.Count; i++)
            {
                yield return new($"Objects[{i}]", objects.Get(i));
            }
        }
        yield return new("BitmapCubeReflectHardSpecA", NodeRef.GetOrCreate(ref bitmapCubeReflectHardSpecARef));
        yield return new("BitmapCubeReflectHdrAlpha2", NodeRef.GetOrCreate(ref bitmapCubeReflectHdrAlpha2Ref));
        yield return new("BitmapWaterFog", NodeRef.GetOrCreate(ref bitmapWaterFogRef));
        yield return new("WeatherModel", NodeRef.GetOrCreate(ref weatherModelRef));
        yield return new("SceneFx", NodeRef.GetOrCreate(ref sceneFxRef));

        if (moods is not null)
        {
            for (var i = 0; i < moods.Count; i++)
            {
                yield return new($"Moods[{i}]", moods.Get(i));
            }
        }

        if (gates is not null)
        {
            for (var i = 0; i < gates.Count; i++)
            {
                yield return new($"Gates[{i}]", gates.Get(i));
            }
        }
        // TrafficGraph sits between the gates and the sectors, so anything walking the pairs meets
        // it there rather than grouped with the other single references.
        yield return new("TrafficGraph", NodeRef.GetOrCreate(ref trafficGraphRef));

        if (sectors is not null)
        {
            for (var i = 0; i < sectors.Count; i++)
            {
                yield return new($"Sectors[{i}]", sectors.Get(i));
            }
        }
        yield return new("SceneFxNod", NodeRef.GetOrCreate(ref sceneFxNodRef));

        if (fields is not null)
        {
            for (var i = 0; i < fields.Count; i++)
            {
                yield return new($"Fields[{i}]", fields.Get(i));
            }
        }

        if (lights is not null)
        {
            for (var i = 0; i < lights.Count; i++)
            {
                yield return new($"Lights[{i}]", lights.Get(i));
            }
        }

        if (locations is not null)
        {
            for (var i = 0; i < locations.Count; i++)
            {
                yield return new($"Locations[{i}]", locations.Get(i));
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

    /// <summary>
    /// The base copy runs first, and the cast then requires the clone to be a CSceneLayout; a node
    /// of any other type throws InvalidCastException at the cast.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneLayout)clone;
        // All fifteen fields are assigned from context.Clone in the same order as the enumeration
        // above, so a new field needs a line here as well as in EnumerateReferences and
        // NodeRefView.
        c.objects = context.Clone(objects);
        c.bitmapCubeReflectHardSpecARef = context.Clone(bitmapCubeReflectHardSpecARef);
        c.bitmapCubeReflectHdrAlpha2Ref = context.Clone(bitmapCubeReflectHdrAlpha2Ref);
        c.bitmapWaterFogRef = context.Clone(bitmapWaterFogRef);
        c.weatherModelRef = context.Clone(weatherModelRef);
        c.sceneFxRef = context.Clone(sceneFxRef);
        c.moods = context.Clone(moods);
        c.gates = context.Clone(gates);
        c.trafficGraphRef = context.Clone(trafficGraphRef);
        c.sectors = context.Clone(sectors);
        c.sceneFxNodRef = context.Clone(sceneFxNodRef);
        c.fields = context.Clone(fields);
        c.lights = context.Clone(lights);
        c.locations = context.Clone(locations);
        c.sounds = context.Clone(sounds);
    }
}
