/*
 * Holds one CPlugSound reference in a nullable NodeRef field that the PlugSound property, the
 * References view, EnumerateReferences and DeepCloneFields all share. The members interface is
 * implemented once for each of eleven per-game sound interface types.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsSoundSource</c> (0x0600D000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CHmsSoundSource : CMwNod, IClass,
    IHmsSoundSource,
    IHmsSoundSourceMembers1<IPlugSoundTM10>,
    IHmsSoundSourceMembers1<IPlugSoundTMPU>,
    IHmsSoundSourceMembers1<IPlugSoundTMSX>,
    IHmsSoundSourceMembers1<IPlugSoundTMNESWC>,
    IHmsSoundSourceMembers1<IPlugSoundTMU>,
    IHmsSoundSourceMembers1<IPlugSoundVSK5>,
    IHmsSoundSourceMembers1<IPlugSoundTMF>,
    IHmsSoundSourceMembers1<IPlugSoundMP3>,
    IHmsSoundSourceMembers1<IPlugSoundTMT>,
    IHmsSoundSourceMembers1<IPlugSoundMP4>,
    IHmsSoundSourceMembers1<IPlugSoundTM2020>
{
    private NodeRef<CPlugSound>? plugSoundRef;

    public static uint Id => 0x0600D000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Reading creates no reference: while the field is null it returns null.
    /// </summary>
    public CPlugSound? PlugSound
    {
        get => plugSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref plugSoundRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CHmsSoundSource owner;

        internal NodeRefView(CHmsSoundSource owner) => this.owner = owner;

        public NodeRef<CPlugSound> PlugSound => NodeRef.GetOrCreate(ref owner.plugSoundRef);
    }

    /// <summary>
    /// Base pairs come first, then PlugSound; the GetOrCreate call can fill the field during
    /// enumeration.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("PlugSound", NodeRef.GetOrCreate(ref plugSoundRef));
    }

    /// <summary>
    /// Runs the base copy first, then casts; the cast throws if clone is not a CHmsSoundSource.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CHmsSoundSource)clone;
        c.plugSoundRef = context.Clone(plugSoundRef);
    }
}
