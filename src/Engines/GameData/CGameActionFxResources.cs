/*
 * Wraps one bullet-models library reference in a NodeRef field: the property resolves it on read
 * and hands writes to NodeRef.SetEmbedded. References and EnumerateReferences expose the wrapper
 * under the name BulletModelsLibrary, after all base-class entries, and DeepCloneFields copies it
 * through the clone context after the base copy.
 */
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameActionFxResources</c> (0x2E00A000).
/// </summary>
public partial class CGameActionFxResources : CMwNod, IClass,
    IGameActionFxResources
{
    private NodeRef<CMwRefBuffer>? bulletModelsLibraryRef;

    public static uint Id => 0x2E00A000;

    internal override uint GetId() => Id;

    public CMwRefBuffer? BulletModelsLibrary
    {
        get => bulletModelsLibraryRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bulletModelsLibraryRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameActionFxResources owner;

        internal NodeRefView(CGameActionFxResources owner) => this.owner = owner;

        public NodeRef<CMwRefBuffer> BulletModelsLibrary => NodeRef.GetOrCreate(ref owner.bulletModelsLibraryRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded even when the field is null, because the pair is produced unconditionally and
        // GetOrCreate receives the field by reference.
        yield return new("BulletModelsLibrary", NodeRef.GetOrCreate(ref bulletModelsLibraryRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameActionFxResources)clone).bulletModelsLibraryRef = context.Clone(bulletModelsLibraryRef);
    }
}
