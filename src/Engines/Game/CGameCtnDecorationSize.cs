/*
 * Wraps one optional scene layout reference for a decoration size, reachable as a resolved
 * property, as a reference object through the view, or by the name "Scene" in the enumeration that
 * follows the base class's pairs.
 */
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnDecorationSize</c> (0x0303B000).
/// </summary>
public partial class CGameCtnDecorationSize : CMwNod, IClass,
    IGameCtnDecorationSize
{
    private NodeRef<CSceneLayout>? sceneRef;

    public static uint Id => 0x0303B000;

    internal override uint GetId() => Id;

    public CSceneLayout? Scene
    {
        get => sceneRef?.Resolve();
        // SetEmbedded receives the field by reference, so it can replace the stored NodeRef rather
        // than only its target.
        set => NodeRef.SetEmbedded(ref sceneRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnDecorationSize owner;

        internal NodeRefView(CGameCtnDecorationSize owner) => this.owner = owner;

        public NodeRef<CSceneLayout> Scene => NodeRef.GetOrCreate(ref owner.sceneRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded even when sceneRef was never set.
        yield return new("Scene", NodeRef.GetOrCreate(ref sceneRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; the cast needs clone to be this exact class.
        base.DeepCloneFields(clone, context);
        ((CGameCtnDecorationSize)clone).sceneRef = context.Clone(sceneRef);
    }
}
