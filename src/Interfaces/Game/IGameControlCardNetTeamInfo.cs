/*
 * Gives five suffixed interfaces over CGameControlCardNetTeamInfo, each with the same five
 * properties. Every accessor casts this to that class and forwards to the field of the same name.
 * All five views therefore share one set of node fields, and a value written through one is read
 * back through any other. Setters forward null unchanged; any other value must be the matching
 * concrete node class, or ArgumentException is thrown. ObjectLink is the only list: its getter
 * wraps the node on each read, and its setter rebuilds a NodeRefList from the given items.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The bodies are default interface members that cast this. They work only when the implementing
/// object is a CGameControlCardNetTeamInfo; any other implementer gets InvalidCastException on
/// first access.
/// </summary>
public interface IGameControlCardNetTeamInfoTM10
{
    /// <summary>
    /// The type check runs before the assignment. An IMwCmdBlockMainTM10 that is not a
    /// CMwCmdBlockMain throws and leaves the existing CreateScript in place.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTM10? CreateScript { get => ((CGameControlCardNetTeamInfo)this).CreateScript; set => ((CGameControlCardNetTeamInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Layout, LegacyStyle and Motion follow the same rule. Null clears the field; a
    /// CControlLayout, CControlStyle or CMotion respectively is stored as the same reference;
    /// anything else throws.
    /// </summary>
    public IControlLayoutTM10? Layout { get => ((CGameControlCardNetTeamInfo)this).Layout; set => ((CGameControlCardNetTeamInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTM10? LegacyStyle { get => ((CGameControlCardNetTeamInfo)this).LegacyStyle; set => ((CGameControlCardNetTeamInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IMotionTM10? Motion { get => ((CGameControlCardNetTeamInfo)this).Motion; set => ((CGameControlCardNetTeamInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Read gives null when the node has no list. Otherwise each read wraps
    /// GetObjectLinkInterfaceReferences in a fresh ScopedNodeList with original set to true, and the
    /// property name labels that list.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value)); }
}

/// <summary>
/// Same shape as the TM10 interface, differing only in the suffixed interface types the properties
/// expose; the underlying fields are the same.
/// </summary>
public interface IGameControlCardNetTeamInfoTMPU
{
    public MwFoundations.IMwCmdBlockMainTMPU? CreateScript { get => ((CGameControlCardNetTeamInfo)this).CreateScript; set => ((CGameControlCardNetTeamInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlLayoutTMPU? Layout { get => ((CGameControlCardNetTeamInfo)this).Layout; set => ((CGameControlCardNetTeamInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMPU? LegacyStyle { get => ((CGameControlCardNetTeamInfo)this).LegacyStyle; set => ((CGameControlCardNetTeamInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IMotionTMPU? Motion { get => ((CGameControlCardNetTeamInfo)this).Motion; set => ((CGameControlCardNetTeamInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Each read returns a distinct wrapper instance, so two reads compared by reference are not
    /// equal even when the stored list is unchanged.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value)); }
}

/// <summary>
/// Like the other suffixed interfaces, this one reads and writes the same
/// CGameControlCardNetTeamInfo fields; only the exposed types differ.
/// </summary>
public interface IGameControlCardNetTeamInfoTMSX
{
    public MwFoundations.IMwCmdBlockMainTMSX? CreateScript { get => ((CGameControlCardNetTeamInfo)this).CreateScript; set => ((CGameControlCardNetTeamInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlLayoutTMSX? Layout { get => ((CGameControlCardNetTeamInfo)this).Layout; set => ((CGameControlCardNetTeamInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMSX? LegacyStyle { get => ((CGameControlCardNetTeamInfo)this).LegacyStyle; set => ((CGameControlCardNetTeamInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IMotionTMSX? Motion { get => ((CGameControlCardNetTeamInfo)this).Motion; set => ((CGameControlCardNetTeamInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Only a null value clears the field. An empty input still stores a NodeRefList rather than
    /// null, so a later read returns a wrapper instead of null.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value)); }
}

/// <summary>
/// Same forwarding pattern for the TMNESWC types. A node assigned here, for example a
/// CControlLayout, is returned by the Layout getter of every other suffixed view.
/// </summary>
public interface IGameControlCardNetTeamInfoTMNESWC
{
    public MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript { get => ((CGameControlCardNetTeamInfo)this).CreateScript; set => ((CGameControlCardNetTeamInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlLayoutTMNESWC? Layout { get => ((CGameControlCardNetTeamInfo)this).Layout; set => ((CGameControlCardNetTeamInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMNESWC? LegacyStyle { get => ((CGameControlCardNetTeamInfo)this).LegacyStyle; set => ((CGameControlCardNetTeamInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IMotionTMNESWC? Motion { get => ((CGameControlCardNetTeamInfo)this).Motion; set => ((CGameControlCardNetTeamInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The getter returns null exactly when the node's ObjectLink field is null, so a null read
    /// means no list is stored, not an empty one.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value)); }
}

/// <summary>
/// Same forwarding pattern for the TMU types. The cast to CGameControlCardNetTeamInfo is repeated
/// in every accessor rather than shared.
/// </summary>
public interface IGameControlCardNetTeamInfoTMU
{
    public MwFoundations.IMwCmdBlockMainTMU? CreateScript { get => ((CGameControlCardNetTeamInfo)this).CreateScript; set => ((CGameControlCardNetTeamInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlLayoutTMU? Layout { get => ((CGameControlCardNetTeamInfo)this).Layout; set => ((CGameControlCardNetTeamInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IControlStyleTMU? LegacyStyle { get => ((CGameControlCardNetTeamInfo)this).LegacyStyle; set => ((CGameControlCardNetTeamInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    public IMotionTMU? Motion { get => ((CGameControlCardNetTeamInfo)this).Motion; set => ((CGameControlCardNetTeamInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Reading this list and assigning it back stores a new NodeRefList built from the read items,
    /// not the list object that was there before.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value)); }
}
