/*
 * Carries one embedded CFuncSkel reference and implements each of the listed per-game interfaces.
 * The Skel property resolves the reference or gives null, the view returns the reference object,
 * and enumeration ends with a "Skel" entry after everything the base yields. Cloning fills the
 * clone's reference from the context once the base fields are copied.
 */
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncSkelValues</c> (0x05007000) node
/// </summary>
public partial class CFuncSkelValues : CMwNod, IClass,
    IFuncSkelValues, IFuncSkelValuesTM10, IFuncSkelValuesTMF,
    IFuncSkelValuesTMNESWC, IFuncSkelValuesTMPU, IFuncSkelValuesTMSX,
    IFuncSkelValuesTMU, IFuncSkelValuesVSK5
{
    private NodeRef<CFuncSkel>? skelRef;

    public static uint Id => 0x05007000;

    internal override uint GetId() => Id;

    public CFuncSkel? Skel
    {
        // Null-conditional access lets an unset field read as null.
        get => skelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CFuncSkelValues owner;

        internal NodeRefView(CFuncSkelValues owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The field is passed by ref, so this call can fill it in when it is empty.
        /// </summary>
        public NodeRef<CFuncSkel> Skel => NodeRef.GetOrCreate(ref owner.skelRef);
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

        yield return new("Skel", NodeRef.GetOrCreate(ref skelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CFuncSkelValues)clone;
        // The cast means the clone passed in must be a CFuncSkelValues, or an InvalidCastException
        // is thrown.
        n.skelRef = context.Clone(skelRef);
    }
}
