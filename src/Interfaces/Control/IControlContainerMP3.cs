/*
 * Retypes a control container's legacy style, motion and object-link list to their MP3 interfaces.
 * Every read and write is forwarded to the CControlContainer behind the interface instance.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IL3051 // 'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.
#nullable disable

public partial interface IControlContainerMP3
{
    /// <summary>
    /// All members rely on this cast, so only a CControlContainer can implement the interface
    /// without an InvalidCastException.
    /// </summary>
    private CControlContainer Node => (CControlContainer)(object)this;

	public new IControlStyleMP3 LegacyStyle { get => (IControlStyleMP3)Node.LegacyStyle; set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Null clears the motion. Any value that is not a CMotion throws ArgumentException.
	/// </summary>
	public new IMotionMP3 Motion { get => (IMotionMP3)Node.Motion; set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// A null list stays null. Otherwise each get builds a new ScopedNodeList over
	/// Node.GetObjectLinkInterfaceReferences. The setter converts the items back to
	/// CSceneObjectLink through NodeInterfaceReferences.ToNodes and replaces the node's list with a
	/// new NodeRefList.
	/// </summary>
	public new IReadOnlyList<ISceneObjectLinkMP3> ObjectLink { get => Node.ObjectLink is null ? (IReadOnlyList<ISceneObjectLinkMP3>)null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(Node.GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => Node.ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value)); }
}
