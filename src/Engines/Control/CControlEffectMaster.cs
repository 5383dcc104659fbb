/*
 * Holds eleven node references: ten CControlEffect references, one for each named moment of a
 * control, and a CMwRefBuffer for the special effect. The class derives from CMwNod directly, not
 * from a control class, so its References view has only these eleven entries. Each property
 * resolves or replaces its private holder field. EnumerateReferences lists the base pairs and then
 * the eleven names in a fixed order. DeepCloneFields copies the base state and then each holder.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlEffectMaster</c> (0x0701C000).
/// </summary>
public partial class CControlEffectMaster : CMwNod, IClass,
    IControlEffectMaster
{
    /// <summary>
    /// Each holder field stays null until its setter or the References view fills it in; a null
    /// field makes its property return null.
    /// </summary>
    private NodeRef<CControlEffect>? actionEffectRef;
    private NodeRef<CControlEffect>? focusEffectRef;
    private NodeRef<CControlEffect>? focusGainedByAnotherEffectRef;
    private NodeRef<CControlEffect>? focusGainedEffectRef;
    private NodeRef<CControlEffect>? focusLostByAnotherEffectRef;
    private NodeRef<CControlEffect>? focusLostEffectRef;
    private NodeRef<CControlEffect>? hidingEffectRef;
    private NodeRef<CControlEffect>? managedEffectRef;
    private NodeRef<CControlEffect>? showingEffectRef;
    private NodeRef<CControlEffect>? sleepingEffectRef;
    /// <summary>
    /// The only holder of another type: it points to a CMwRefBuffer, not a CControlEffect.
    /// </summary>
    private NodeRef<CMwRefBuffer>? specialEffectRef;

    public static uint Id => 0x0701C000;

    internal override uint GetId() => Id;

    public CControlEffect? ActionEffect
    {
        // With no holder yet, the getter returns null without creating one; only the view and the
        // setter create holders.
        get => actionEffectRef?.Resolve();
        // The field is passed by reference, so the helper may create or replace the holder stored
        // in it.
        set => NodeRef.SetEmbedded(ref actionEffectRef, value);
    }

    public CControlEffect? FocusEffect
    {
        get => focusEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusEffectRef, value);
    }

    public CControlEffect? FocusGainedByAnotherEffect
    {
        get => focusGainedByAnotherEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusGainedByAnotherEffectRef, value);
    }

    public CControlEffect? FocusGainedEffect
    {
        get => focusGainedEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusGainedEffectRef, value);
    }

    public CControlEffect? FocusLostByAnotherEffect
    {
        get => focusLostByAnotherEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusLostByAnotherEffectRef, value);
    }

    public CControlEffect? FocusLostEffect
    {
        get => focusLostEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref focusLostEffectRef, value);
    }

    public CControlEffect? HidingEffect
    {
        get => hidingEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref hidingEffectRef, value);
    }

    public CControlEffect? ManagedEffect
    {
        get => managedEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref managedEffectRef, value);
    }

    public CControlEffect? ShowingEffect
    {
        get => showingEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref showingEffectRef, value);
    }

    public CControlEffect? SleepingEffect
    {
        get => sleepingEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sleepingEffectRef, value);
    }

    /// <summary>
    /// Typed as CMwRefBuffer, so only a node of that type, or one derived from it, can be assigned
    /// here.
    /// </summary>
    public CMwRefBuffer? SpecialEffect
    {
        get => specialEffectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref specialEffectRef, value);
    }

    /// <summary>
    /// Each access builds a new struct that holds only this node, so reading the view is cheap and
    /// always sees the current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlEffectMaster owner;

        internal NodeRefView(CControlEffectMaster owner) => this.owner = owner;

        /// <summary>
        /// Passing the field by reference lets the helper store a new holder in it, so these view
        /// members always return a reference object, even for effects never set.
        /// </summary>
        public NodeRef<CControlEffect> ActionEffect => NodeRef.GetOrCreate(ref owner.actionEffectRef);
        public NodeRef<CControlEffect> FocusEffect => NodeRef.GetOrCreate(ref owner.focusEffectRef);
        public NodeRef<CControlEffect> FocusGainedByAnotherEffect => NodeRef.GetOrCreate(ref owner.focusGainedByAnotherEffectRef);
        public NodeRef<CControlEffect> FocusGainedEffect => NodeRef.GetOrCreate(ref owner.focusGainedEffectRef);
        public NodeRef<CControlEffect> FocusLostByAnotherEffect => NodeRef.GetOrCreate(ref owner.focusLostByAnotherEffectRef);
        public NodeRef<CControlEffect> FocusLostEffect => NodeRef.GetOrCreate(ref owner.focusLostEffectRef);
        public NodeRef<CControlEffect> HidingEffect => NodeRef.GetOrCreate(ref owner.hidingEffectRef);
        public NodeRef<CControlEffect> ManagedEffect => NodeRef.GetOrCreate(ref owner.managedEffectRef);
        public NodeRef<CControlEffect> ShowingEffect => NodeRef.GetOrCreate(ref owner.showingEffectRef);
        public NodeRef<CControlEffect> SleepingEffect => NodeRef.GetOrCreate(ref owner.sleepingEffectRef);
        /// <summary>
        /// The same pattern as the effect entries above, with the buffer type in place of
        /// CControlEffect.
        /// </summary>
        public NodeRef<CMwRefBuffer> SpecialEffect => NodeRef.GetOrCreate(ref owner.specialEffectRef);
    }

    /// <summary>
    /// An iterator: nothing runs until the caller enumerates it, and holders are created as each
    /// pair is reached.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The eleven names match the property names, so a caller can map a pair back to its
        // property.
        yield return new("ActionEffect", NodeRef.GetOrCreate(ref actionEffectRef));
        yield return new("FocusEffect", NodeRef.GetOrCreate(ref focusEffectRef));
        yield return new("FocusGainedByAnotherEffect", NodeRef.GetOrCreate(ref focusGainedByAnotherEffectRef));
        yield return new("FocusGainedEffect", NodeRef.GetOrCreate(ref focusGainedEffectRef));
        yield return new("FocusLostByAnotherEffect", NodeRef.GetOrCreate(ref focusLostByAnotherEffectRef));
        yield return new("FocusLostEffect", NodeRef.GetOrCreate(ref focusLostEffectRef));
        yield return new("HidingEffect", NodeRef.GetOrCreate(ref hidingEffectRef));
        yield return new("ManagedEffect", NodeRef.GetOrCreate(ref managedEffectRef));
        yield return new("ShowingEffect", NodeRef.GetOrCreate(ref showingEffectRef));
        yield return new("SleepingEffect", NodeRef.GetOrCreate(ref sleepingEffectRef));
        yield return new("SpecialEffect", NodeRef.GetOrCreate(ref specialEffectRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base fields are copied first; each holder is cloned through the shared context, and
        // the casts below require the clone to be a CControlEffectMaster.
        base.DeepCloneFields(clone, context);
        ((CControlEffectMaster)clone).actionEffectRef = context.Clone(actionEffectRef);
        ((CControlEffectMaster)clone).focusEffectRef = context.Clone(focusEffectRef);
        ((CControlEffectMaster)clone).focusGainedByAnotherEffectRef = context.Clone(focusGainedByAnotherEffectRef);
        ((CControlEffectMaster)clone).focusGainedEffectRef = context.Clone(focusGainedEffectRef);
        ((CControlEffectMaster)clone).focusLostByAnotherEffectRef = context.Clone(focusLostByAnotherEffectRef);
        ((CControlEffectMaster)clone).focusLostEffectRef = context.Clone(focusLostEffectRef);
        ((CControlEffectMaster)clone).hidingEffectRef = context.Clone(hidingEffectRef);
        ((CControlEffectMaster)clone).managedEffectRef = context.Clone(managedEffectRef);
        ((CControlEffectMaster)clone).showingEffectRef = context.Clone(showingEffectRef);
        ((CControlEffectMaster)clone).sleepingEffectRef = context.Clone(sleepingEffectRef);
        ((CControlEffectMaster)clone).specialEffectRef = context.Clone(specialEffectRef);
    }
}
