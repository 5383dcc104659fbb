/*
 * Describes a shield through six single references: a CPlugSurface shape, a CPlugSolid2Model, a
 * particle emitter model and three CPlugSound nodes. Each sits in a private NodeRef field. A typed
 * property resolves or sets it, NodeRefView exposes it as a wrapper, EnumerateReferences names it
 * in a fixed order, and DeepCloneFields copies it into a clone. All four places must list the same
 * fields.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugShieldModel</c> (0x09111000) node
/// </summary>
public partial class CPlugShieldModel : CMwNod, IClass,
    IPlugShieldModel, IPlugShieldModelMP4
{
    private NodeRef<CPlugSurface>? shapeRef;
    private NodeRef<CPlugSolid2Model>? shapeVisModelRef;
    /// <summary>
    /// Three fields share CPlugSound, so only the field names distinguish the active, destroy and
    /// touch sounds.
    /// </summary>
    private NodeRef<CPlugSound>? shieldActiveSoundRef;
    private NodeRef<CPlugSound>? shieldDestroySoundRef;
    /// <summary>
    /// Points at a CPlugParticleEmitterModel, whose own sub-model list is reached through that
    /// node, not through this one.
    /// </summary>
    private NodeRef<CPlugParticleEmitterModel>? shieldTouchParticleRef;
    private NodeRef<CPlugSound>? shieldTouchSoundRef;

    public static uint Id => 0x09111000;

    internal override uint GetId() => Id;

    public CPlugSurface? Shape
    {
        // Null when the field is null; otherwise whatever Resolve returns for the wrapper.
        get => shapeRef?.Resolve();
        // The field is passed by ref, so SetEmbedded can create or replace the wrapper in this
        // object.
        set => NodeRef.SetEmbedded(ref shapeRef, value);
    }

    public CPlugSolid2Model? ShapeVisModel
    {
        get => shapeVisModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shapeVisModelRef, value);
    }

    public CPlugSound? ShieldActiveSound
    {
        get => shieldActiveSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shieldActiveSoundRef, value);
    }

    public CPlugSound? ShieldDestroySound
    {
        get => shieldDestroySoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shieldDestroySoundRef, value);
    }

    public CPlugParticleEmitterModel? ShieldTouchParticle
    {
        get => shieldTouchParticleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shieldTouchParticleRef, value);
    }

    public CPlugSound? ShieldTouchSound
    {
        get => shieldTouchSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shieldTouchSoundRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// A readonly struct holding only the owner; its properties read and may fill the owner's
    /// fields.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugShieldModel owner;

        internal NodeRefView(CPlugShieldModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Non-null even when Shape returns null, since GetOrCreate works on the owner's field by
        /// ref.
        /// </summary>
        public NodeRef<CPlugSurface> Shape => NodeRef.GetOrCreate(ref owner.shapeRef);
        public NodeRef<CPlugSolid2Model> ShapeVisModel => NodeRef.GetOrCreate(ref owner.shapeVisModelRef);
        public NodeRef<CPlugSound> ShieldActiveSound => NodeRef.GetOrCreate(ref owner.shieldActiveSoundRef);
        public NodeRef<CPlugSound> ShieldDestroySound => NodeRef.GetOrCreate(ref owner.shieldDestroySoundRef);
        public NodeRef<CPlugParticleEmitterModel> ShieldTouchParticle => NodeRef.GetOrCreate(ref owner.shieldTouchParticleRef);
        public NodeRef<CPlugSound> ShieldTouchSound => NodeRef.GetOrCreate(ref owner.shieldTouchSoundRef);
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

        // Six entries always follow the base ones, in this order, whether set or not.
        yield return new("Shape", NodeRef.GetOrCreate(ref shapeRef));
        yield return new("ShapeVisModel", NodeRef.GetOrCreate(ref shapeVisModelRef));
        yield return new("ShieldActiveSound", NodeRef.GetOrCreate(ref shieldActiveSoundRef));
        yield return new("ShieldDestroySound", NodeRef.GetOrCreate(ref shieldDestroySoundRef));
        yield return new("ShieldTouchParticle", NodeRef.GetOrCreate(ref shieldTouchParticleRef));
        yield return new("ShieldTouchSound", NodeRef.GetOrCreate(ref shieldTouchSoundRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugShieldModel.
        var n = (CPlugShieldModel)clone;
        // Each field is cloned separately through the shared context, in declaration order.
        n.shapeRef = context.Clone(shapeRef);
        n.shapeVisModelRef = context.Clone(shapeVisModelRef);
        n.shieldActiveSoundRef = context.Clone(shieldActiveSoundRef);
        n.shieldDestroySoundRef = context.Clone(shieldDestroySoundRef);
        n.shieldTouchParticleRef = context.Clone(shieldTouchParticleRef);
        n.shieldTouchSoundRef = context.Clone(shieldTouchSoundRef);
    }
}
