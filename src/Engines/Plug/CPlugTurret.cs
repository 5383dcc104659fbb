/*
 * Stores six links from this node to other nodes, each as a nullable NodeRef field, with no list
 * fields. Each typed property resolves its field on read and writes through NodeRef.SetEmbedded,
 * while the References view returns the NodeRef objects themselves, creating absent ones with
 * NodeRef.GetOrCreate. EnumerateReferences lists the base class's references and then these six
 * under fixed names. DeepCloneFields copies the six fields to a clone after the base copy.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTurret</c> (0x0910F000) node
/// </summary>
public partial class CPlugTurret : CMwNod, IClass,
    IPlugTurret
{
    /// <summary>
    /// A null field reads back as a null property; no Resolve is attempted for it.
    /// </summary>
    private NodeRef<CPlugBulletModel>? bulletModelRef;
    private NodeRef<CPlugSolid2Model>? meshRef;
    private NodeRef<CPlugParticleEmitterModel>? onFireParticleRef;
    private NodeRef<CPlugSurface>? shapeRef;
    private NodeRef<CPlugSkel>? skelRef;
    private NodeRef<CPlugVisEntFxModel>? visEntFxRef;

    public static uint Id => 0x0910F000;

    internal override uint GetId() => Id;

    public CPlugBulletModel? BulletModel
    {
        get => bulletModelRef?.Resolve();
        // The helper gets the field itself, not a copy, so it can overwrite what is stored there.
        set => NodeRef.SetEmbedded(ref bulletModelRef, value);
    }

    public CPlugSolid2Model? Mesh
    {
        get => meshRef?.Resolve();
        set => NodeRef.SetEmbedded(ref meshRef, value);
    }

    public CPlugParticleEmitterModel? OnFireParticle
    {
        get => onFireParticleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref onFireParticleRef, value);
    }

    public CPlugSurface? Shape
    {
        get => shapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shapeRef, value);
    }

    public CPlugSkel? Skel
    {
        get => skelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelRef, value);
    }

    public CPlugVisEntFxModel? VisEntFx
    {
        get => visEntFxRef?.Resolve();
        set => NodeRef.SetEmbedded(ref visEntFxRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// The readonly struct cannot reassign owner, but ref access to the owner's fields still works
    /// because those fields live on the class instance.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugTurret owner;

        internal NodeRefView(CPlugTurret owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Unlike the BulletModel property, this passes the field by ref to GetOrCreate, so merely
        /// reading the view may leave a non-null reference stored on the owner.
        /// </summary>
        public NodeRef<CPlugBulletModel> BulletModel => NodeRef.GetOrCreate(ref owner.bulletModelRef);
        public NodeRef<CPlugSolid2Model> Mesh => NodeRef.GetOrCreate(ref owner.meshRef);
        public NodeRef<CPlugParticleEmitterModel> OnFireParticle => NodeRef.GetOrCreate(ref owner.onFireParticleRef);
        public NodeRef<CPlugSurface> Shape => NodeRef.GetOrCreate(ref owner.shapeRef);
        public NodeRef<CPlugSkel> Skel => NodeRef.GetOrCreate(ref owner.skelRef);
        public NodeRef<CPlugVisEntFxModel> VisEntFx => NodeRef.GetOrCreate(ref owner.visEntFxRef);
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

        // Six entries always follow the base ones, one per field even when unset, in the order
        // BulletModel, Mesh, OnFireParticle, Shape, Skel, VisEntFx.
        yield return new("BulletModel", NodeRef.GetOrCreate(ref bulletModelRef));
        yield return new("Mesh", NodeRef.GetOrCreate(ref meshRef));
        yield return new("OnFireParticle", NodeRef.GetOrCreate(ref onFireParticleRef));
        yield return new("Shape", NodeRef.GetOrCreate(ref shapeRef));
        yield return new("Skel", NodeRef.GetOrCreate(ref skelRef));
        yield return new("VisEntFx", NodeRef.GetOrCreate(ref visEntFxRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast fails with an exception if clone is not a CPlugTurret.
        var n = (CPlugTurret)clone;
        n.bulletModelRef = context.Clone(bulletModelRef);
        n.meshRef = context.Clone(meshRef);
        n.onFireParticleRef = context.Clone(onFireParticleRef);
        n.shapeRef = context.Clone(shapeRef);
        n.skelRef = context.Clone(skelRef);
        n.visEntFxRef = context.Clone(visEntFxRef);
    }
}
