/*
 * Holds the references of a gate: an armor model, three sounds named for close, open and the gate
 * itself, and a surface shape. Each is stored in a NodeRef field that the property resolves on
 * read and sets through NodeRef.SetEmbedded. The nested view returns the wrappers themselves,
 * EnumerateReferences yields one pair per field after the base entries, and DeepCloneFields copies
 * all five through the shared context.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameGateModel</c> (0x2E00B000).
/// </summary>
public partial class CGameGateModel : CMwNod, IClass,
    IGameGateModel, IGameGateModelMP3, IGameGateModelTMT, IGameGateModelMP4, IGameGateModelTM2020
{
    private NodeRef<CGameArmorModel>? armorRef;
    /// <summary>
    /// The three sound fields share CPlugSound but each has its own wrapper, so setting
    /// GateOpenSound leaves the other two untouched.
    /// </summary>
    private NodeRef<CPlugSound>? gateCloseSoundRef;
    private NodeRef<CPlugSound>? gateOpenSoundRef;
    private NodeRef<CPlugSound>? gateSoundRef;
    private NodeRef<CPlugSurface>? shapeRef;

    public static uint Id => 0x2E00B000;

    internal override uint GetId() => Id;

    public CGameArmorModel? Armor
    {
        // With no wrapper this returns null; the ?. keeps Resolve from being called on a missing
        // field.
        get => armorRef?.Resolve();
        set => NodeRef.SetEmbedded(ref armorRef, value);
    }

    public CPlugSound? GateCloseSound
    {
        get => gateCloseSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gateCloseSoundRef, value);
    }

    public CPlugSound? GateOpenSound
    {
        get => gateOpenSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gateOpenSoundRef, value);
    }

    public CPlugSound? GateSound
    {
        get => gateSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gateSoundRef, value);
    }

    public CPlugSurface? Shape
    {
        get => shapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shapeRef, value);
    }

    /// <summary>
    /// The class has no list fields, so every member of the view returns a single wrapper.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameGateModel owner;

        internal NodeRefView(CGameGateModel owner) => this.owner = owner;

        public NodeRef<CGameArmorModel> Armor => NodeRef.GetOrCreate(ref owner.armorRef);
        public NodeRef<CPlugSound> GateCloseSound => NodeRef.GetOrCreate(ref owner.gateCloseSoundRef);
        public NodeRef<CPlugSound> GateOpenSound => NodeRef.GetOrCreate(ref owner.gateOpenSoundRef);
        public NodeRef<CPlugSound> GateSound => NodeRef.GetOrCreate(ref owner.gateSoundRef);
        public NodeRef<CPlugSurface> Shape => NodeRef.GetOrCreate(ref owner.shapeRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Five pairs follow the base entries in a fixed order: Armor, GateCloseSound,
        // GateOpenSound, GateSound, Shape.
        yield return new("Armor", NodeRef.GetOrCreate(ref armorRef));
        yield return new("GateCloseSound", NodeRef.GetOrCreate(ref gateCloseSoundRef));
        yield return new("GateOpenSound", NodeRef.GetOrCreate(ref gateOpenSoundRef));
        yield return new("GateSound", NodeRef.GetOrCreate(ref gateSoundRef));
        yield return new("Shape", NodeRef.GetOrCreate(ref shapeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Inherited fields are cloned before the five below; adding a reference field means adding
        // a line here as well as in the view and the enumerator.
        base.DeepCloneFields(clone, context);
        ((CGameGateModel)clone).armorRef = context.Clone(armorRef);
        ((CGameGateModel)clone).gateCloseSoundRef = context.Clone(gateCloseSoundRef);
        ((CGameGateModel)clone).gateOpenSoundRef = context.Clone(gateOpenSoundRef);
        ((CGameGateModel)clone).gateSoundRef = context.Clone(gateSoundRef);
        ((CGameGateModel)clone).shapeRef = context.Clone(shapeRef);
    }
}
