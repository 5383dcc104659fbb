/*
 * Gives TM2020-typed access to a CControlListCtnChallenges. Each property casts this and the
 * stored node, so a mismatched type throws on access.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesTM2020
{
    /// <summary>
    /// The setter needs a CControlLayout instance; null clears the layout.
    /// </summary>
    IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlListCtnChallenges)this).Layout; set => ((CControlListCtnChallenges)this).Layout = (CControlLayout?)value; }
    IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
}
