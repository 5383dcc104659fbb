using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlContainer</c> (0x07002000). A control that holds child controls and the
/// script run when it is created.
/// </summary>
public partial class CControlContainer : CControlBase, IClass,
    IControlContainer, IControlContainerTM10, IControlContainerTMPU, IControlContainerTMSX,
    IControlContainerTMNESWC, IControlContainerTMU, IControlContainerVSK5, IControlContainerTMF,
    IControlContainerMP3, IControlContainerTMT, IControlContainerMP4, IControlContainerTM2020
{
    private NodeRef<CMwCmdBlockMain>? createScriptRef;

    public static uint Id => 0x07002000;

    internal override uint GetId() => Id;

    public CMwCmdBlockMain? CreateScript
    {
        get => createScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref createScriptRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlContainer owner;

        internal NodeRefView(CControlContainer owner) => this.owner = owner;

        public NodeRef<CMwCmdBlockMain> CreateScript => NodeRef.GetOrCreate(ref owner.createScriptRef);
        public NodeRef<CControlStyle> LegacyStyle => ((CControlBase)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlBase)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlBase)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlBase)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => ((CControlBase)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlBase)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlBase)owner).References.Motion;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("CreateScript", NodeRef.GetOrCreate(ref createScriptRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CControlContainer)clone).createScriptRef = context.Clone(createScriptRef);
    }

    /// <summary>
    /// A child of a container. Menus keep the control model of each child as a plain reference
    /// (<see cref="ReadWriteModel"/>); the grid keeps its local data control as a mobil pointer, the
    /// model reference followed by the data that goes with it (<see cref="ReadWritePointer"/>). The
    /// two forms are held apart, so a child read in one form leaves the other empty.
    /// </summary>
    public class Child : IDeepCloneable
    {
        private NodeRef<CControlBase>? modelRef;
        private CSceneMobil.MobilPtr? pointer;

        public CControlBase? Model
        {
            get => modelRef?.Resolve();
            set => NodeRef.SetEmbedded(ref modelRef, value);
        }

        public CSceneMobil.MobilPtr? Pointer { get => pointer; set => pointer = value; }

        public NodeRefView References => new(this);

        public readonly struct NodeRefView
        {
            private readonly Child owner;

            internal NodeRefView(Child owner) => this.owner = owner;

            public NodeRef<CControlBase> Model => NodeRef.GetOrCreate(ref owner.modelRef);
        }

        /// <summary>The child as a reference to its control model.</summary>
        public void ReadWriteModel(GbxReaderWriter rw) => rw.NodeRef(ref modelRef);

        /// <summary>
        /// The child as a mobil pointer; writing with no pointer set writes a new default one.
        /// </summary>
        public void ReadWritePointer(GbxReaderWriter rw) => (pointer ??= new()).ReadWrite(rw);

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (Child)MemberwiseClone();
            context.Register(this, clone);
            clone.modelRef = context.Clone(modelRef);
            clone.pointer = context.Clone(pointer);
            return clone;
        }
    }
}
