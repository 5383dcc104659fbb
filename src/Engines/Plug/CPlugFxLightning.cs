/*
 * Holds one sound reference as a nullable NodeRef. It is reached through the Sound property, the
 * NodeRefView, and EnumerateReferences, and DeepCloneFields copies it through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxLightning</c> (0x090D8000) node
/// </summary>
public partial class CPlugFxLightning : CMwNod, IClass,
    IPlugFxLightning
{
    private NodeRef<CPlugSound>? soundRef;

    public static uint Id => 0x090D8000;

    internal override uint GetId() => Id;

    public CPlugSound? Sound
    {
        // Returns null without calling Resolve when no reference is held.
        get => soundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugFxLightning owner;

        internal NodeRefView(CPlugFxLightning owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate receives the field by ref and returns a non-null NodeRef, so this read can
        /// change the owner.
        /// </summary>
        public NodeRef<CPlugSound> Sound => NodeRef.GetOrCreate(ref owner.soundRef);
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

        // The "Sound" entry appears even when no sound was set.
        yield return new("Sound", NodeRef.GetOrCreate(ref soundRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugFxLightning.
        var n = (CPlugFxLightning)clone;
        n.soundRef = context.Clone(soundRef);
    }
}
