/*
 * Holds one reference to a game skin node, exposed as Remapping. The property resolves or replaces
 * it, the view and EnumerateReferences hand out the NodeRef object, and DeepCloneFields copies it
 * through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugGameSkinAndFolder</c> (0x0915D000) node
/// </summary>
public partial class CPlugGameSkinAndFolder : CMwNod, IClass,
    IPlugGameSkinAndFolder, IPlugGameSkinAndFolderTM2020
{
    private NodeRef<CPlugGameSkin>? remappingRef;

    public static uint Id => 0x0915D000;

    internal override uint GetId() => Id;

    public CPlugGameSkin? Remapping
    {
        // Returns null without calling Resolve when no reference is held.
        get => remappingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref remappingRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugGameSkinAndFolder owner;

        internal NodeRefView(CPlugGameSkinAndFolder owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate receives the field by ref and returns a non-null NodeRef, so reading the
        /// view can change the owner's field.
        /// </summary>
        public NodeRef<CPlugGameSkin> Remapping => NodeRef.GetOrCreate(ref owner.remappingRef);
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

        // The "Remapping" entry is yielded whether or not a skin was set.
        yield return new("Remapping", NodeRef.GetOrCreate(ref remappingRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugGameSkinAndFolder.
        var n = (CPlugGameSkinAndFolder)clone;
        n.remappingRef = context.Clone(remappingRef);
    }
}
