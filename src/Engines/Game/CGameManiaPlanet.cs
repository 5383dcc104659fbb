/*
 * Adds two singly held references to this node: a cover-flow description and a default style sheet
 * from the control engine. Each one is read through a property that resolves it. The References
 * view hands out each raw reference object. EnumerateReferences lists both by name after the
 * inherited pairs. DeepCloneFields clones both through the shared context once the base fields are
 * copied.
 */
using GBX.NET.Engines.Control;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameManiaPlanet</c> (0x03013000).
/// </summary>
public partial class CGameManiaPlanet : CMwNod, IClass
{
    /// <summary>
    /// Either field may stay null, and its property getter then returns null without resolving
    /// anything.
    /// </summary>
    private NodeRef<CGameCoverFlowDesc>? coverFlowDescRef;
    private NodeRef<CControlStyleSheet>? defaultStyleSheetRef;

    public static uint Id => 0x03013000;

    internal override uint GetId() => Id;

    public CGameCoverFlowDesc? CoverFlowDesc
    {
        get => coverFlowDescRef?.Resolve();
        set => NodeRef.SetEmbedded(ref coverFlowDescRef, value);
    }

    public CControlStyleSheet? DefaultStyleSheet
    {
        get => defaultStyleSheetRef?.Resolve();
        // Each setter passes its field by ref to SetEmbedded, so that call may replace the field's
        // reference object.
        set => NodeRef.SetEmbedded(ref defaultStyleSheetRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameManiaPlanet owner;

        internal NodeRefView(CGameManiaPlanet owner) => this.owner = owner;

        public NodeRef<CGameCoverFlowDesc> CoverFlowDesc => NodeRef.GetOrCreate(ref owner.coverFlowDescRef);
        public NodeRef<CControlStyleSheet> DefaultStyleSheet => NodeRef.GetOrCreate(ref owner.defaultStyleSheetRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Both names are yielded on every call and in this order, because GetOrCreate takes each
        // field by ref and returns a non-nullable reference.
        yield return new("CoverFlowDesc", NodeRef.GetOrCreate(ref coverFlowDescRef));
        yield return new("DefaultStyleSheet", NodeRef.GetOrCreate(ref defaultStyleSheetRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameManiaPlanet)clone).coverFlowDescRef = context.Clone(coverFlowDescRef);
        ((CGameManiaPlanet)clone).defaultStyleSheetRef = context.Clone(defaultStyleSheetRef);
    }
}
