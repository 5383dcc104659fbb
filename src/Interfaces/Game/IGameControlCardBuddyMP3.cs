/*
 * Gives a CGameControlCardBuddy an MP3-typed view of its LegacyStyle, Motion and ObjectLink. Each
 * default member casts this to CGameControlCardBuddy and reads or writes the node's own property,
 * so the interface holds no state. An implementer that is not a CGameControlCardBuddy fails with
 * InvalidCastException.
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

public interface IGameControlCardBuddyMP3
{
	/// <summary>
	/// Null clears the style. Any other value must be a CControlStyle, otherwise ArgumentException
	/// is thrown against the parameter value.
	/// </summary>
	IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CGameControlCardBuddy)this).LegacyStyle; set => ((CGameControlCardBuddy)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IMotionMP3? Motion { get => (IMotionMP3?)((CGameControlCardBuddy)this).Motion; set => ((CGameControlCardBuddy)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)) : null; }
	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get
	{
		// Every read builds a new ScopedNodeList over GetObjectLinkInterfaceReferences, so two
		// reads return different wrapper objects.
		return ((CGameControlCardBuddy)this).ObjectLink switch
		{
			null => null,
			_ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardBuddy)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
		};
	}
	set => ((CGameControlCardBuddy)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
	}
}
