/*
 * Holds five references for an action: an animation, a list of bullet models, a single compat
 * bullet, a script and a shield model. Each single reference lives in a NodeRef field that its
 * typed property resolves on read and sets through NodeRef.SetEmbedded, while the bullet list is
 * exposed directly as a NodeRefList. References gives the wrappers by name, EnumerateReferences
 * lists them after the base entries in field order, and DeepCloneFields copies every field through
 * the shared context after the base class has copied its own.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameActionModel</c> (0x2E008000).
/// </summary>
public partial class CGameActionModel : CMwNod, IClass,
    IGameActionModel, IGameActionModelTM2020
{
    private NodeRef<CPlugAnimFile>? animRef;
    /// <summary>
    /// Unlike the single references, no wrapper is made for this list; it stays null until
    /// assigned, and the enumerator and the view pass that null on as no entries or a null list.
    /// </summary>
    private NodeRefList<CPlugBulletModel>? bulletModels_Nadeo;
    private NodeRef<CPlugBulletModel>? compatBullet_NadeoRef;
    private NodeRef<CPlugScriptWithSettings>? scriptRef;
    private NodeRef<CPlugShieldModel>? shieldModelRef;

    public static uint Id => 0x2E008000;

    internal override uint GetId() => Id;

    public CPlugAnimFile? Anim
    {
        get => animRef?.Resolve();
        set => NodeRef.SetEmbedded(ref animRef, value);
    }

    public NodeRefList<CPlugBulletModel>? BulletModels_Nadeo { get => bulletModels_Nadeo; set => bulletModels_Nadeo = value; }

    public CPlugBulletModel? CompatBullet_Nadeo
    {
        get => compatBullet_NadeoRef?.Resolve();
        set => NodeRef.SetEmbedded(ref compatBullet_NadeoRef, value);
    }

    public CPlugScriptWithSettings? Script
    {
        get => scriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref scriptRef, value);
    }

    public CPlugShieldModel? ShieldModel
    {
        get => shieldModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shieldModelRef, value);
    }

    internal NodeRefList<CPlugBulletModel>? GetBulletModels_NadeoInterfaceReferences() => bulletModels_Nadeo;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameActionModel owner;

        internal NodeRefView(CGameActionModel owner) => this.owner = owner;

        public NodeRef<CPlugAnimFile> Anim => NodeRef.GetOrCreate(ref owner.animRef);
        /// <summary>
        /// Returns null rather than an empty list when no list is assigned.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugBulletModel>>? BulletModels_Nadeo => owner.bulletModels_Nadeo?.References;
        public NodeRef<CPlugBulletModel> CompatBullet_Nadeo => NodeRef.GetOrCreate(ref owner.compatBullet_NadeoRef);
        public NodeRef<CPlugScriptWithSettings> Script => NodeRef.GetOrCreate(ref owner.scriptRef);
        public NodeRef<CPlugShieldModel> ShieldModel => NodeRef.GetOrCreate(ref owner.shieldModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Anim", NodeRef.GetOrCreate(ref animRef));
        // List entries are interleaved in declaration order: with two bullets, the two indexed
        // entries come between the Anim pair and the compat bullet pair, followed by Script and
        // ShieldModel.
        if (bulletModels_Nadeo is not null)
        {
            for (var i = 0; i < bulletModels_Nadeo.Count; i++)
            {
                yield return new($"BulletModels_Nadeo[{i}]", bulletModels_Nadeo.Get(i));
            }
        }

        yield return new("CompatBullet_Nadeo", NodeRef.GetOrCreate(ref compatBullet_NadeoRef));
        yield return new("Script", NodeRef.GetOrCreate(ref scriptRef));
        yield return new("ShieldModel", NodeRef.GetOrCreate(ref shieldModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; each cast below assumes the clone is a CGameActionModel
        // and throws InvalidCastException otherwise.
        base.DeepCloneFields(clone, context);
        ((CGameActionModel)clone).animRef = context.Clone(animRef);
        ((CGameActionModel)clone).bulletModels_Nadeo = context.Clone(bulletModels_Nadeo);
        ((CGameActionModel)clone).compatBullet_NadeoRef = context.Clone(compatBullet_NadeoRef);
        ((CGameActionModel)clone).scriptRef = context.Clone(scriptRef);
        ((CGameActionModel)clone).shieldModelRef = context.Clone(shieldModelRef);
    }
}
