/*
 * Models an enum control that adds one optional function-enum reference to what its base control
 * holds. The FuncEnum property resolves or sets that reference, and the nested view exposes the
 * reference object together with the base references. EnumerateReferences yields the base entries
 * before its own, and DeepCloneFields copies the base fields before its own.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlEnum</c> (0x0700A000).
/// </summary>
public partial class CControlEnum : CControlBase, IClass,
    IControlEnumTM10, IControlEnumTMPU, IControlEnumTMSX, IControlEnumTMNESWC, IControlEnumTMU,
    IControlEnumVSK5, IControlEnumTMF, IControlEnumMP3, IControlEnumTMT, IControlEnumMP4, IControlEnumTM2020
{
    private NodeRef<CFuncEnum>? funcEnumRef;

    public static uint Id => 0x0700A000;

    internal override uint GetId() => Id;

    public CFuncEnum? FuncEnum
    {
        get => funcEnumRef?.Resolve();
        set => NodeRef.SetEmbedded(ref funcEnumRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlEnum owner;

        internal NodeRefView(CControlEnum owner) => this.owner = owner;

        public NodeRef<CFuncEnum> FuncEnum => NodeRef.GetOrCreate(ref owner.funcEnumRef);
        /// <summary>
        /// The cast picks the base class's References; without it owner.References would return
        /// this view again and LegacyStyle would call itself without end.
        /// </summary>
        public NodeRef<CControlStyle> LegacyStyle => ((CControlBase)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlBase)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlBase)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlBase)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlBase)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlBase)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlBase)owner).References.Motion;
    }

    /// <summary>
    /// Runs lazily as an iterator, so no reference is fetched until the caller walks to its entry;
    /// the base entries come first and FuncEnum last.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("FuncEnum", NodeRef.GetOrCreate(ref funcEnumRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields go first, so the clone is filled from the root class down before this
        // class's field is set; the cast throws if clone is not a CControlEnum.
        base.DeepCloneFields(clone, context);
        ((CControlEnum)clone).funcEnumRef = context.Clone(funcEnumRef);
    }
}
