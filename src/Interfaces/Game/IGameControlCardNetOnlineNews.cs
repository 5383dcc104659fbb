/*
 * Exposes CGameControlCardNetOnlineNews through two interfaces. Their default property bodies cast
 * this to that class and forward to its fields, so the interfaces hold no state of their own.
 * Setters pass null through to clear a field. Any other value must be the matching concrete node
 * class, or an ArgumentException naming value is thrown. ObjectLink is wrapped freshly on each
 * read and rebuilt from the given items on each write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// These members are default interface implementations. On any implementer other than
/// CGameControlCardNetOnlineNews or a subclass, the cast fails with InvalidCastException.
/// </summary>
public interface IGameControlCardNetOnlineNews
{
    /// <summary>
    /// An ISceneMessageHandler that is not a CSceneMessageHandler throws before the assignment
    /// runs, so the stored handler stays unchanged.
    /// </summary>
    public ISceneMessageHandler? MessageHandler { get => ((CGameControlCardNetOnlineNews)this).MessageHandler; set => ((CGameControlCardNetOnlineNews)this).MessageHandler = value is null ? null : value as CSceneMessageHandler ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlStyle? Style { get => ((CGameControlCardNetOnlineNews)this).Style; set => ((CGameControlCardNetOnlineNews)this).Style = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Both interfaces in this file forward MessageHandler and Style to the same node fields, so a
/// value set through one is read back through the other.
/// </summary>
public interface IGameControlCardNetOnlineNewsTMF
{
    public MwFoundations.IMwCmdBlockMainTMF? CreateScript { get => ((CGameControlCardNetOnlineNews)this).CreateScript; set => ((CGameControlCardNetOnlineNews)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public NET.Interfaces.Control.IControlLayoutTMF? Layout { get => ((CGameControlCardNetOnlineNews)this).Layout; set => ((CGameControlCardNetOnlineNews)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public NET.Interfaces.Control.IControlStyleTMF? LegacyStyle { get => ((CGameControlCardNetOnlineNews)this).LegacyStyle; set => ((CGameControlCardNetOnlineNews)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public ISceneMessageHandlerTMF? MessageHandler { get => ((CGameControlCardNetOnlineNews)this).MessageHandler; set => ((CGameControlCardNetOnlineNews)this).MessageHandler = value is null ? null : value as CSceneMessageHandler ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public NET.Interfaces.Motion.IMotionTMF? Motion { get => ((CGameControlCardNetOnlineNews)this).Motion; set => ((CGameControlCardNetOnlineNews)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Reading gives null when the node holds no list; otherwise every read builds a new
    /// ScopedNodeList over GetObjectLinkInterfaceReferences. Assigning stores a new NodeRefList of
    /// converted nodes instead of editing the existing list, and assigning null clears it.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCardNetOnlineNews)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardNetOnlineNews)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetOnlineNews)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value)); }

    public IControlStyleTMF? Style { get => ((CGameControlCardNetOnlineNews)this).Style; set => ((CGameControlCardNetOnlineNews)this).Style = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }
}
