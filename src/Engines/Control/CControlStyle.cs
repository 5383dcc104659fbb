/*
 * Models a control style as a node holding twenty-seven optional references to sounds, icon enums,
 * shaders, materials, a solid, scripts and an effect master. Each reference lives in a private
 * nullable field. A typed property resolves or sets it, and the nested view returns the reference
 * object itself. EnumerateReferences lists the references by name after the base node's entries,
 * and DeepCloneFields copies them one by one after the base fields. Adding a reference means
 * touching five places: the field, the property, the view, the enumeration and the clone list.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlStyle</c> (0x07017000).
/// </summary>
public partial class CControlStyle : CMwNod, IClass,
    IControlStyle, IControlStyleTM10, IControlStyleTMPU, IControlStyleTMSX, IControlStyleTMNESWC,
    IControlStyleTMU, IControlStyleVSK5, IControlStyleTMF, IControlStyleMP3, IControlStyleTMT,
    IControlStyleMP4, IControlStyleTM2020
{
    /// <summary>
    /// Fields are kept in alphabetical order, and the view, EnumerateReferences and DeepCloneFields
    /// list them in that same order; six sound references are spread through the list.
    /// </summary>
    private NodeRef<CPlugSound>? actionBackSoundRef;
    private NodeRef<CPlugSound>? actionSoundRef;
    /// <summary>
    /// One of four CFuncEnum references; the other three are enumForceIconsRef, sliderBarIconsRef
    /// and sliderCursorIconsRef.
    /// </summary>
    private NodeRef<CFuncEnum>? buttonDefaultIconsRef;
    /// <summary>
    /// One of nine shader references; each shader slot is its own field, so clearing one leaves the
    /// rest untouched.
    /// </summary>
    private NodeRef<CPlugShader>? defaultShaderRef;
    /// <summary>
    /// The only reference to another control-engine type among these fields.
    /// </summary>
    private NodeRef<CControlEffectMaster>? effectMasterRef;
    private NodeRef<CPlugSound>? entrySoundRef;
    private NodeRef<CFuncEnum>? enumForceIconsRef;
    private NodeRef<CPlugShader>? enumListShaderRef;
    private NodeRef<CPlugSound>? enumSoundRef;
    /// <summary>
    /// The focus area has a material and a shader for each of four states, plain, focused,
    /// read-only and selected, each stored apart; nothing here falls back to the plain entry when a
    /// state entry is empty.
    /// </summary>
    private NodeRef<CPlugMaterial>? focusAreaMaterialRef;
    private NodeRef<CPlugMaterial>? focusAreaMaterialFocusedRef;
    private NodeRef<CPlugMaterial>? focusAreaMaterialReadOnlyRef;
    private NodeRef<CPlugMaterial>? focusAreaMaterialSelectedRef;
    private NodeRef<CPlugShader>? focusAreaShaderRef;
    private NodeRef<CPlugShader>? focusAreaShaderFocusedRef;
    private NodeRef<CPlugShader>? focusAreaShaderReadOnlyRef;
    private NodeRef<CPlugShader>? focusAreaShaderSelectedRef;
    /// <summary>
    /// A single solid for the focus area, kept apart from the per-state materials and shaders.
    /// </summary>
    private NodeRef<CPlugSolid>? focusAreaSolidRef;
    /// <summary>
    /// Two script blocks, stored as references only; nothing in this class runs or checks them.
    /// </summary>
    private NodeRef<CMwCmdBlockMain>? focusGainedScriptRef;
    private NodeRef<CMwCmdBlockMain>? focusLostScriptRef;
    private NodeRef<CPlugSound>? focusSoundRef;
    /// <summary>
    /// The slider group holds two icon enums, two shaders and a sound, each in its own field.
    /// </summary>
    private NodeRef<CFuncEnum>? sliderBarIconsRef;
    private NodeRef<CFuncEnum>? sliderCursorIconsRef;
    private NodeRef<CPlugShader>? sliderShaderBarRef;
    private NodeRef<CPlugShader>? sliderShaderSliderRef;
    private NodeRef<CPlugSound>? sliderSoundRef;
    /// <summary>
    /// Last in the alphabetical order, so its entry also comes last in the enumeration and the
    /// clone list.
    /// </summary>
    private NodeRef<CPlugShader>? timeLineShaderBackgroundRef;

    /// <summary>
    /// Static so it can be read without an instance; GetId below returns it through a virtual call
    /// for code that only holds a base-typed node.
    /// </summary>
    public static uint Id => 0x07017000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Every property below follows one pattern: the getter returns null while the field is null
    /// and otherwise what Resolve gives, and the setter passes the field by reference to
    /// NodeRef.SetEmbedded, which may therefore put a new object in the field.
    /// </summary>
    public CPlugSound? ActionBackSound
    {
        get => actionBackSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref actionBackSoundRef, value);
    }

    public CPlugSound? ActionSound
    {
        get => actionSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref actionSoundRef, value);
    }

    public CFuncEnum? ButtonDefaultIcons
    {
        get => buttonDefaultIconsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonDefaultIconsRef, value);
    }

    /// <summary>
    /// Kept apart from the focus-area, enum-list, slider and time-line shaders; none of those
    /// properties reads this one when its own field is empty.
    /// </summary>
    public CPlugShader? DefaultShader
    {
        get => defaultShaderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref defaultShaderRef, value);
    }

    /// <summary>
    /// Same pattern as the resource properties, though the target is a control effect rather than a
    /// plug resource.
    /// </summary>
    public CControlEffectMaster? EffectMaster
    {
        get => effectMasterRef?.Resolve();
        set => NodeRef.SetEmbedded(ref effectMasterRef, value);
    }

    public CPlugSound? EntrySound
    {
        get => entrySoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref entrySoundRef, value);
    }

    public CFuncEnum? EnumForceIcons
    {
        get => enumForceIconsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref enumForceIconsRef, value);
    }

    public CPlugShader? EnumListShader
    {
        get => enumListShaderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref enumListShaderRef, value);
    }

    public CPlugSound? EnumSound
    {
        get => enumSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref enumSoundRef, value);
    }

    /// <summary>
    /// Reads only its own field; it never consults the focused, read-only or selected variants
    /// below.
    /// </summary>
    public CPlugMaterial? FocusAreaMaterial
    {
        get => focusAreaMaterialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaMaterialRef, value);
    }

    public CPlugMaterial? FocusAreaMaterialFocused
    {
        get => focusAreaMaterialFocusedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaMaterialFocusedRef, value);
    }

    public CPlugMaterial? FocusAreaMaterialReadOnly
    {
        get => focusAreaMaterialReadOnlyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaMaterialReadOnlyRef, value);
    }

    public CPlugMaterial? FocusAreaMaterialSelected
    {
        get => focusAreaMaterialSelectedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaMaterialSelectedRef, value);
    }

    public CPlugShader? FocusAreaShader
    {
        get => focusAreaShaderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaShaderRef, value);
    }

    public CPlugShader? FocusAreaShaderFocused
    {
        get => focusAreaShaderFocusedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaShaderFocusedRef, value);
    }

    public CPlugShader? FocusAreaShaderReadOnly
    {
        get => focusAreaShaderReadOnlyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaShaderReadOnlyRef, value);
    }

    public CPlugShader? FocusAreaShaderSelected
    {
        get => focusAreaShaderSelectedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaShaderSelectedRef, value);
    }

    public CPlugSolid? FocusAreaSolid
    {
        get => focusAreaSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusAreaSolidRef, value);
    }

    /// <summary>
    /// Setting a script goes through the same SetEmbedded call as the resources; no script is run
    /// or validated on assignment.
    /// </summary>
    public CMwCmdBlockMain? FocusGainedScript
    {
        get => focusGainedScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusGainedScriptRef, value);
    }

    public CMwCmdBlockMain? FocusLostScript
    {
        get => focusLostScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusLostScriptRef, value);
    }

    public CPlugSound? FocusSound
    {
        get => focusSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusSoundRef, value);
    }

    /// <summary>
    /// SliderBarIcons and SliderCursorIcons are separate enums, so the bar and the cursor icons can
    /// be set independently.
    /// </summary>
    public CFuncEnum? SliderBarIcons
    {
        get => sliderBarIconsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sliderBarIconsRef, value);
    }

    public CFuncEnum? SliderCursorIcons
    {
        get => sliderCursorIconsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sliderCursorIconsRef, value);
    }

    public CPlugShader? SliderShaderBar
    {
        get => sliderShaderBarRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sliderShaderBarRef, value);
    }

    public CPlugShader? SliderShaderSlider
    {
        get => sliderShaderSliderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sliderShaderSliderRef, value);
    }

    public CPlugSound? SliderSound
    {
        get => sliderSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sliderSoundRef, value);
    }

    /// <summary>
    /// Last typed property; each typed property has a matching entry in the view, the enumeration
    /// and the clone list.
    /// </summary>
    public CPlugShader? TimeLineShaderBackground
    {
        get => timeLineShaderBackgroundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref timeLineShaderBackgroundRef, value);
    }

    /// <summary>
    /// Builds a fresh view on every read; the view holds only a reference to this style, so
    /// anything done through it acts on this style's fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        /// <summary>
        /// The view's only state; each property passes a field of this owner by reference.
        /// </summary>
        private readonly CControlStyle owner;

        internal NodeRefView(CControlStyle owner) => this.owner = owner;

        /// <summary>
        /// Unlike the typed ActionBackSound property, this returns the reference object rather than
        /// the resolved node, and GetOrCreate receives the field by reference so it can store into
        /// it.
        /// </summary>
        public NodeRef<CPlugSound> ActionBackSound => NodeRef.GetOrCreate(ref owner.actionBackSoundRef);
        public NodeRef<CPlugSound> ActionSound => NodeRef.GetOrCreate(ref owner.actionSoundRef);
        public NodeRef<CFuncEnum> ButtonDefaultIcons => NodeRef.GetOrCreate(ref owner.buttonDefaultIconsRef);
        public NodeRef<CPlugShader> DefaultShader => NodeRef.GetOrCreate(ref owner.defaultShaderRef);
        public NodeRef<CControlEffectMaster> EffectMaster => NodeRef.GetOrCreate(ref owner.effectMasterRef);
        public NodeRef<CPlugSound> EntrySound => NodeRef.GetOrCreate(ref owner.entrySoundRef);
        public NodeRef<CFuncEnum> EnumForceIcons => NodeRef.GetOrCreate(ref owner.enumForceIconsRef);
        public NodeRef<CPlugShader> EnumListShader => NodeRef.GetOrCreate(ref owner.enumListShaderRef);
        public NodeRef<CPlugSound> EnumSound => NodeRef.GetOrCreate(ref owner.enumSoundRef);
        public NodeRef<CPlugMaterial> FocusAreaMaterial => NodeRef.GetOrCreate(ref owner.focusAreaMaterialRef);
        public NodeRef<CPlugMaterial> FocusAreaMaterialFocused => NodeRef.GetOrCreate(ref owner.focusAreaMaterialFocusedRef);
        public NodeRef<CPlugMaterial> FocusAreaMaterialReadOnly => NodeRef.GetOrCreate(ref owner.focusAreaMaterialReadOnlyRef);
        public NodeRef<CPlugMaterial> FocusAreaMaterialSelected => NodeRef.GetOrCreate(ref owner.focusAreaMaterialSelectedRef);
        public NodeRef<CPlugShader> FocusAreaShader => NodeRef.GetOrCreate(ref owner.focusAreaShaderRef);
        public NodeRef<CPlugShader> FocusAreaShaderFocused => NodeRef.GetOrCreate(ref owner.focusAreaShaderFocusedRef);
        public NodeRef<CPlugShader> FocusAreaShaderReadOnly => NodeRef.GetOrCreate(ref owner.focusAreaShaderReadOnlyRef);
        public NodeRef<CPlugShader> FocusAreaShaderSelected => NodeRef.GetOrCreate(ref owner.focusAreaShaderSelectedRef);
        public NodeRef<CPlugSolid> FocusAreaSolid => NodeRef.GetOrCreate(ref owner.focusAreaSolidRef);
        public NodeRef<CMwCmdBlockMain> FocusGainedScript => NodeRef.GetOrCreate(ref owner.focusGainedScriptRef);
        public NodeRef<CMwCmdBlockMain> FocusLostScript => NodeRef.GetOrCreate(ref owner.focusLostScriptRef);
        public NodeRef<CPlugSound> FocusSound => NodeRef.GetOrCreate(ref owner.focusSoundRef);
        public NodeRef<CFuncEnum> SliderBarIcons => NodeRef.GetOrCreate(ref owner.sliderBarIconsRef);
        public NodeRef<CFuncEnum> SliderCursorIcons => NodeRef.GetOrCreate(ref owner.sliderCursorIconsRef);
        public NodeRef<CPlugShader> SliderShaderBar => NodeRef.GetOrCreate(ref owner.sliderShaderBarRef);
        public NodeRef<CPlugShader> SliderShaderSlider => NodeRef.GetOrCreate(ref owner.sliderShaderSliderRef);
        public NodeRef<CPlugSound> SliderSound => NodeRef.GetOrCreate(ref owner.sliderSoundRef);
        /// <summary>
        /// This view forwards nothing from the base node; base entries only show up through
        /// EnumerateReferences, which calls the base version first.
        /// </summary>
        public NodeRef<CPlugShader> TimeLineShaderBackground => NodeRef.GetOrCreate(ref owner.timeLineShaderBackgroundRef);
    }

    /// <summary>
    /// An iterator: the base entries come first, then the 27 style entries in field order; nothing
    /// runs until the caller enumerates, and stopping early skips the remaining GetOrCreate calls.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Each key repeats the matching property name as text; renaming a property without
        // changing its key here leaves the two out of step.
        yield return new("ActionBackSound", NodeRef.GetOrCreate(ref actionBackSoundRef));
        yield return new("ActionSound", NodeRef.GetOrCreate(ref actionSoundRef));
        yield return new("ButtonDefaultIcons", NodeRef.GetOrCreate(ref buttonDefaultIconsRef));
        yield return new("DefaultShader", NodeRef.GetOrCreate(ref defaultShaderRef));
        yield return new("EffectMaster", NodeRef.GetOrCreate(ref effectMasterRef));
        yield return new("EntrySound", NodeRef.GetOrCreate(ref entrySoundRef));
        yield return new("EnumForceIcons", NodeRef.GetOrCreate(ref enumForceIconsRef));
        yield return new("EnumListShader", NodeRef.GetOrCreate(ref enumListShaderRef));
        yield return new("EnumSound", NodeRef.GetOrCreate(ref enumSoundRef));
        yield return new("FocusAreaMaterial", NodeRef.GetOrCreate(ref focusAreaMaterialRef));
        yield return new("FocusAreaMaterialFocused", NodeRef.GetOrCreate(ref focusAreaMaterialFocusedRef));
        yield return new("FocusAreaMaterialReadOnly", NodeRef.GetOrCreate(ref focusAreaMaterialReadOnlyRef));
        yield return new("FocusAreaMaterialSelected", NodeRef.GetOrCreate(ref focusAreaMaterialSelectedRef));
        yield return new("FocusAreaShader", NodeRef.GetOrCreate(ref focusAreaShaderRef));
        yield return new("FocusAreaShaderFocused", NodeRef.GetOrCreate(ref focusAreaShaderFocusedRef));
        yield return new("FocusAreaShaderReadOnly", NodeRef.GetOrCreate(ref focusAreaShaderReadOnlyRef));
        yield return new("FocusAreaShaderSelected", NodeRef.GetOrCreate(ref focusAreaShaderSelectedRef));
        yield return new("FocusAreaSolid", NodeRef.GetOrCreate(ref focusAreaSolidRef));
        // Script entries are listed like any other reference, so a walk over the enumeration
        // reaches them too.
        yield return new("FocusGainedScript", NodeRef.GetOrCreate(ref focusGainedScriptRef));
        yield return new("FocusLostScript", NodeRef.GetOrCreate(ref focusLostScriptRef));
        yield return new("FocusSound", NodeRef.GetOrCreate(ref focusSoundRef));
        yield return new("SliderBarIcons", NodeRef.GetOrCreate(ref sliderBarIconsRef));
        yield return new("SliderCursorIcons", NodeRef.GetOrCreate(ref sliderCursorIconsRef));
        yield return new("SliderShaderBar", NodeRef.GetOrCreate(ref sliderShaderBarRef));
        yield return new("SliderShaderSlider", NodeRef.GetOrCreate(ref sliderShaderSliderRef));
        yield return new("SliderSound", NodeRef.GetOrCreate(ref sliderSoundRef));
        // Last entry; a new reference field needs its own line here, or it is left out of the
        // enumeration.
        yield return new("TimeLineShaderBackground", NodeRef.GetOrCreate(ref timeLineShaderBackgroundRef));
    }

    /// <summary>
    /// Fills a clone made elsewhere; each reference field is handed to context.Clone, so how shared
    /// or repeated nodes are handled is up to that context, not this method.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Runs first so the base node's fields are in place before this class writes its own; each
        // cast that follows throws InvalidCastException if clone is not a CControlStyle.
        base.DeepCloneFields(clone, context);
        ((CControlStyle)clone).actionBackSoundRef = context.Clone(actionBackSoundRef);
        ((CControlStyle)clone).actionSoundRef = context.Clone(actionSoundRef);
        ((CControlStyle)clone).buttonDefaultIconsRef = context.Clone(buttonDefaultIconsRef);
        ((CControlStyle)clone).defaultShaderRef = context.Clone(defaultShaderRef);
        ((CControlStyle)clone).effectMasterRef = context.Clone(effectMasterRef);
        ((CControlStyle)clone).entrySoundRef = context.Clone(entrySoundRef);
        ((CControlStyle)clone).enumForceIconsRef = context.Clone(enumForceIconsRef);
        ((CControlStyle)clone).enumListShaderRef = context.Clone(enumListShaderRef);
        ((CControlStyle)clone).enumSoundRef = context.Clone(enumSoundRef);
        ((CControlStyle)clone).focusAreaMaterialRef = context.Clone(focusAreaMaterialRef);
        ((CControlStyle)clone).focusAreaMaterialFocusedRef = context.Clone(focusAreaMaterialFocusedRef);
        ((CControlStyle)clone).focusAreaMaterialReadOnlyRef = context.Clone(focusAreaMaterialReadOnlyRef);
        ((CControlStyle)clone).focusAreaMaterialSelectedRef = context.Clone(focusAreaMaterialSelectedRef);
        ((CControlStyle)clone).focusAreaShaderRef = context.Clone(focusAreaShaderRef);
        ((CControlStyle)clone).focusAreaShaderFocusedRef = context.Clone(focusAreaShaderFocusedRef);
        ((CControlStyle)clone).focusAreaShaderReadOnlyRef = context.Clone(focusAreaShaderReadOnlyRef);
        ((CControlStyle)clone).focusAreaShaderSelectedRef = context.Clone(focusAreaShaderSelectedRef);
        ((CControlStyle)clone).focusAreaSolidRef = context.Clone(focusAreaSolidRef);
        ((CControlStyle)clone).focusGainedScriptRef = context.Clone(focusGainedScriptRef);
        ((CControlStyle)clone).focusLostScriptRef = context.Clone(focusLostScriptRef);
        ((CControlStyle)clone).focusSoundRef = context.Clone(focusSoundRef);
        ((CControlStyle)clone).sliderBarIconsRef = context.Clone(sliderBarIconsRef);
        ((CControlStyle)clone).sliderCursorIconsRef = context.Clone(sliderCursorIconsRef);
        ((CControlStyle)clone).sliderShaderBarRef = context.Clone(sliderShaderBarRef);
        ((CControlStyle)clone).sliderShaderSliderRef = context.Clone(sliderShaderSliderRef);
        ((CControlStyle)clone).sliderSoundRef = context.Clone(sliderSoundRef);
        ((CControlStyle)clone).timeLineShaderBackgroundRef = context.Clone(timeLineShaderBackgroundRef);
    }
}
