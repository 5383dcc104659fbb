/*
 * Owns a nullable list of CFuncKeysTrans references named BoneKeys. The property gets and replaces
 * that list as a whole, the view exposes its References, and the internal accessor passes the
 * field on to the interface code without the view. Enumeration adds one indexed entry per list
 * item after the base entries, and cloning copies the list through the clone context.
 */
namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncShaderTweakKeysTranss</c> (0x05033000) node
/// </summary>
public partial class CFuncShaderTweakKeysTranss : CMwNod, IClass
{
    private NodeRefList<CFuncKeysTrans>? boneKeys;

    public static uint Id => 0x05033000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Assigning here swaps the whole list, so views taken afterwards read the new one.
    /// </summary>
    public NodeRefList<CFuncKeysTrans>? BoneKeys { get => boneKeys; set => boneKeys = value; }

    internal NodeRefList<CFuncKeysTrans>? GetBoneKeysInterfaceReferences() => boneKeys;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CFuncShaderTweakKeysTranss owner;

        internal NodeRefView(CFuncShaderTweakKeysTranss owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null when no list is set, because of the null-conditional.
        /// </summary>
        public IReadOnlyList<NodeRef<CFuncKeysTrans>>? BoneKeys => owner.boneKeys?.References;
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

        // With no list, nothing is added; with two items the entries are "BoneKeys[0]" and
        // "BoneKeys[1]".
        if (boneKeys is not null)
        {
            for (var i = 0; i < boneKeys.Count; i++)
                yield return new($"BoneKeys[{i}]", boneKeys.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CFuncShaderTweakKeysTranss)clone;
        n.boneKeys = context.Clone(boneKeys);
    }
}
