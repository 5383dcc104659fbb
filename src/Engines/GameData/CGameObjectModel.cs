/*
 * Holds four node references: a physics model, a visual model and two models of this same class,
 * each in a nullable NodeRef field. Properties resolve or set a field, NodeRefView hands out the
 * NodeRef objects, EnumerateReferences lists them by name after the base class's, and
 * DeepCloneFields copies each through the clone context.
 */
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameObjectModel</c> (0x2E01D000).
/// </summary>
public partial class CGameObjectModel : CMwNod, IClass,
    IGameObjectModel, IGameObjectModelTM2020
{
    private NodeRef<CGameObjectPhyModel>? phyRef;
    private NodeRef<CGameObjectModel>? slaveHealDomeRef;
    private NodeRef<CGameObjectModel>? slaveShieldDomeRef;
    private NodeRef<CGameObjectVisModel>? visRef;

    public static uint Id => 0x2E01D000;

    internal override uint GetId() => Id;

    public CGameObjectPhyModel? Phy
    {
        get => phyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref phyRef, value);
    }

    public CGameObjectModel? SlaveHealDome
    {
        get => slaveHealDomeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref slaveHealDomeRef, value);
    }

    public CGameObjectModel? SlaveShieldDome
    {
        get => slaveShieldDomeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref slaveShieldDomeRef, value);
    }

    public CGameObjectVisModel? Vis
    {
        get => visRef?.Resolve();
        set => NodeRef.SetEmbedded(ref visRef, value);
    }

    /// <summary>
    /// Builds a new view on each access; the view holds only this owner, so it always reads the
    /// owner's current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameObjectModel owner;

        internal NodeRefView(CGameObjectModel owner) => this.owner = owner;

        /// <summary>
        /// GetOrCreate gets the owner's field by ref, which reaches the field on the owner object
        /// even though the struct and its field are readonly.
        /// </summary>
        public NodeRef<CGameObjectPhyModel> Phy => NodeRef.GetOrCreate(ref owner.phyRef);
        public NodeRef<CGameObjectModel> SlaveHealDome => NodeRef.GetOrCreate(ref owner.slaveHealDomeRef);
        public NodeRef<CGameObjectModel> SlaveShieldDome => NodeRef.GetOrCreate(ref owner.slaveShieldDomeRef);
        public NodeRef<CGameObjectVisModel> Vis => NodeRef.GetOrCreate(ref owner.visRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // These names match the property names and follow the field order; a caller reading these
        // pairs sees the base class's references first.
        yield return new("Phy", NodeRef.GetOrCreate(ref phyRef));
        yield return new("SlaveHealDome", NodeRef.GetOrCreate(ref slaveHealDomeRef));
        yield return new("SlaveShieldDome", NodeRef.GetOrCreate(ref slaveShieldDomeRef));
        yield return new("Vis", NodeRef.GetOrCreate(ref visRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; a reference field left out of the lines below is not
        // copied by this method.
        base.DeepCloneFields(clone, context);
        ((CGameObjectModel)clone).phyRef = context.Clone(phyRef);
        ((CGameObjectModel)clone).slaveHealDomeRef = context.Clone(slaveHealDomeRef);
        ((CGameObjectModel)clone).slaveShieldDomeRef = context.Clone(slaveShieldDomeRef);
        ((CGameObjectModel)clone).visRef = context.Clone(visRef);
    }
}
