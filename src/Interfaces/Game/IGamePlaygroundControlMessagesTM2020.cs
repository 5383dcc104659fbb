/*
 * Gives a CGamePlaygroundControlMessages node TM2020-typed views of its layout, style and motion.
 * Each member casts this to that class, so it works only on instances of it.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesTM2020
{
    IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CGamePlaygroundControlMessages)this).Layout; set => ((CGamePlaygroundControlMessages)this).Layout = (CControlLayout?)value; }
    IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CGamePlaygroundControlMessages)this).LegacyStyle; set => ((CGamePlaygroundControlMessages)this).LegacyStyle = (CControlStyle?)value; }
    /// <summary>
    /// Motion is declared non-nullable here, unlike Layout and LegacyStyle.
    /// </summary>
    IMotionTM2020 Motion { get => (IMotionTM2020)((CGamePlaygroundControlMessages)this).Motion; set => ((CGamePlaygroundControlMessages)this).Motion = (CMotion)value; }
}
