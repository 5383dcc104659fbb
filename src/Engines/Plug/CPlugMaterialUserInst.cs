/*
 * Wraps a single texture atlas reference in a NodeRef. TextureAtlas reaches it as a resolved node
 * and References as the wrapper. EnumerateReferences yields it by name, and DeepCloneFields copies
 * it into clones.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMaterialUserInst</c> (0x090FD000) node
/// </summary>
public partial class CPlugMaterialUserInst : CMwNod, IClass,
    IPlugMaterialUserInst
{
    private NodeRef<CPlugBitmapAtlas>? textureAtlasRef;

    public static uint Id => 0x090FD000;

    internal override uint GetId() => Id;

    public CPlugBitmapAtlas? TextureAtlas
    {
        get => textureAtlasRef?.Resolve();
        // SetEmbedded gets the field by ref and may create or replace the wrapper held here.
        set => NodeRef.SetEmbedded(ref textureAtlasRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugMaterialUserInst owner;

        internal NodeRefView(CPlugMaterialUserInst owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Non-null even when TextureAtlas returns null, since GetOrCreate works on the owner's
        /// field by ref.
        /// </summary>
        public NodeRef<CPlugBitmapAtlas> TextureAtlas => NodeRef.GetOrCreate(ref owner.textureAtlasRef);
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

        // The atlas entry always follows every base entry, because GetOrCreate supplies a wrapper
        // when the field is null.
        yield return new("TextureAtlas", NodeRef.GetOrCreate(ref textureAtlasRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is of another type.
        var n = (CPlugMaterialUserInst)clone;
        n.textureAtlasRef = context.Clone(textureAtlasRef);
    }
}
