using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneSoundSource</c> (0x0A00E000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneSoundSource : CMwNod, IClass,
    ISceneSoundSourceTM10,
    ISceneSoundSourceTMPU,
    ISceneSoundSourceTMSX,
    ISceneSoundSourceTMNESWC,
    ISceneSoundSourceTMU,
    ISceneSoundSourceVSK5,
    ISceneSoundSourceTMF,
    ISceneSoundSourceMP3,
    ISceneSoundSourceTMT,
    ISceneSoundSourceMP4,
    ISceneSoundSourceTM2020
{
    private NodeRef<CMotion>? motionRef;

    public static uint Id => 0x0A00E000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneSoundSource owner;

        internal NodeRefView(CSceneSoundSource owner) => this.owner = owner;

        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Motion", NodeRef.GetOrCreate(ref motionRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneSoundSource)clone;
        c.motionRef = context.Clone(motionRef);
    }
}
