/*
 * Stores a nullable list of CFuncShader references under FuncShaders and reaches it along the same
 * three paths as the other reference holders: the property, the NodeRefView, and
 * EnumerateReferences. An internal getter also returns the raw list for the interface layer.
 * DeepCloneFields must run the base step before copying the list through the context so that
 * inherited state is cloned first.
 */
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncShaders</c> (0x05014000) node
/// </summary>
public partial class CFuncShaders : CMwNod, IClass,
    IFuncShaders
{
    private NodeRefList<CFuncShader>? funcShaders;

    public static uint Id => 0x05014000;

    internal override uint GetId() => Id;

    public NodeRefList<CFuncShader>? FuncShaders { get => funcShaders; set => funcShaders = value; }

    /// <summary>
    /// Returns the field itself rather than a view, for use by the interface implementations.
    /// </summary>
    internal NodeRefList<CFuncShader>? GetFuncShadersInterfaceReferences() => funcShaders;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CFuncShaders owner;

        internal NodeRefView(CFuncShaders owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Reads null rather than an empty list when no list was ever set.
        /// </summary>
        public IReadOnlyList<NodeRef<CFuncShader>>? FuncShaders => owner.funcShaders?.References;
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

        // A null list and an empty list both add no entries; a list of three adds FuncShaders[0]
        // through FuncShaders[2].
        if (funcShaders is not null)
        {
            for (var i = 0; i < funcShaders.Count; i++)
                yield return new($"FuncShaders[{i}]", funcShaders.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CFuncShaders)clone;
        n.funcShaders = context.Clone(funcShaders);
    }
}
