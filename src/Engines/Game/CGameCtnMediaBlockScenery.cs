/*
 * Links a media block to one optional data tape node through a nullable reference wrapper.
 * DataTape resolves the wrapper when read and hands new values to NodeRef.SetEmbedded when
 * written. The same wrapper is reachable by name through References and EnumerateReferences, and
 * DeepCloneFields carries it over to a clone.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockScenery</c> (0x03188000).
/// </summary>
public partial class CGameCtnMediaBlockScenery : CGameCtnMediaBlock, IClass,
    IGameCtnMediaBlockScenery
{
    /// <summary>
    /// While this is null, DataTape returns null because the ?. operator skips Resolve.
    /// </summary>
    private NodeRef<CPlugDataTape>? dataTapeRef;

    public static uint Id => 0x03188000;

    internal override uint GetId() => Id;

    public CPlugDataTape? DataTape
    {
        get => dataTapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref dataTapeRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaBlockScenery owner;

        internal NodeRefView(CGameCtnMediaBlockScenery owner) => this.owner = owner;

        public NodeRef<CPlugDataTape> DataTape => NodeRef.GetOrCreate(ref owner.dataTapeRef);
    }

    /// <summary>
    /// Lazy: nothing runs until the caller iterates, and all base pairs come before DataTape.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("DataTape", NodeRef.GetOrCreate(ref dataTapeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaBlockScenery)clone).dataTapeRef = context.Clone(dataTapeRef);
    }
}
