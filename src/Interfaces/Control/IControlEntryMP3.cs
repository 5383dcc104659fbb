/*
 * Exposes a control entry's style, motion and object links through interfaces whose default
 * members cast the implementing object to CControlEntry and read or write its matching property,
 * so any other implementer fails with an invalid cast.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlEntryMP3
{
	public IControlStyleMP3? LegacyStyle
	{
		get => (IControlStyleMP3?)((CControlEntry)this).LegacyStyle;
		// Null clears the style. A value that implements the interface but is not a CControlStyle
		// throws ArgumentException.
		set => ((CControlEntry)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionMP3? Motion
	{
		get => (IMotionMP3?)((CControlEntry)this).Motion;
		set => ((CControlEntry)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// Returns null when the entry has no link list. Otherwise each read builds a fresh
		// read-only view over the entry's reference getter.
		get => ((CControlEntry)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(
				((CControlEntry)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		set => ((CControlEntry)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, original: false));
	}
}
