using GBX.NET.Engines.Control;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCard</c> (0x0309A000). A card is a frame: card models are held as
/// CControlFrame nodes, as in CGamePlaygroundControlScores.CardModelPlayer.
/// </summary>
public partial class CGameControlCard : CControlFrame, IClass,
    IGameControlCard, IGameControlCardTM10, IGameControlCardTMPU, IGameControlCardTMSX,
    IGameControlCardTMNESWC, IGameControlCardTMU, IGameControlCardVSK5, IGameControlCardTMF,
    IGameControlCardMP3, IGameControlCardTMT, IGameControlCardMP4, IGameControlCardTM2020
{
    private bool useDelays;

    public static uint Id => 0x0309A000;

    internal override uint GetId() => Id;

    public bool UseDelays { get => useDelays; set => useDelays = value; }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameControlCard)clone).useDelays = context.Clone(useDelays);
    }
}
