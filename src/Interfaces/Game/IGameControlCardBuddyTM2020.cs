/*
 * Forwards the TM2020-typed Layout, LegacyStyle and Motion of a CGameControlCardBuddy to the
 * node's concrete properties. Every accessor casts this to CGameControlCardBuddy first. Setters
 * accept null, or an instance of the matching concrete node class.
 */
namespace GBX.NET.Interfaces.Game;

using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

public interface IGameControlCardBuddyTM2020
{
	/// <summary>
	/// The getter casts CControlLayout to IControlLayoutTMT2020, and the setter requires a
	/// CControlLayout or null, otherwise ArgumentException.
	/// </summary>
	IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CGameControlCardBuddy)this).Layout; set => ((CGameControlCardBuddy)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CGameControlCardBuddy)this).LegacyStyle; set => ((CGameControlCardBuddy)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IMotionTM2020? Motion { get => (IMotionTM2020?)((CGameControlCardBuddy)this).Motion; set => ((CGameControlCardBuddy)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
}
