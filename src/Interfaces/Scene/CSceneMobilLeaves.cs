/*
 * Exposes a CSceneMobilLeaves node through several versioned interfaces whose default property
 * bodies cast this to CSceneMobilLeaves and read or write its Motion and ObjectLink members.
 * Because of that cast, every one of them works only on an object of that class and throws
 * InvalidCastException on any other implementer. Getters adapt stored nodes to the versioned
 * interface types. Setters accept those interface types back, but require a CMotion or items that
 * NodeInterfaceReferences.ToNodes can turn into CSceneObjectLink nodes. The TM2020 interface
 * carries Motion only.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

#pragma warning disable CS1591

/// <summary>
/// Scene Mobil Leaves
/// </summary>
public interface ISceneMobilLeavesTMF
{
    /// <summary>
    /// The conditional binds looser than ??, so null clears Motion, a CMotion is stored as is, and
    /// any other IMotionTMF implementer throws ArgumentException naming value. The getter's
    /// explicit cast passes a null Motion through as null.
    /// </summary>
    public Motion.IMotionTMF? Motion { get => (Motion.IMotionTMF?)((CSceneMobilLeaves)this).Motion; set => ((CSceneMobilLeaves)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Returns null while the backing list is null. Otherwise each read builds a fresh
        // ScopedNodeList around the GetObjectLinkInterfaceReferences method group and the name
        // string "ObjectLink", so two reads give different list objects even with no change in
        // between.
        get => ((CSceneMobilLeaves)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CSceneMobilLeaves)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // Assigning null clears the backing list. Any other sequence is passed to
        // NodeInterfaceReferences.ToNodes with false, and the result is wrapped in a new
        // NodeRefList that replaces the old one.
        set => ((CSceneMobilLeaves)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// Scene Mobil Leaves
/// </summary>
public interface ISceneMobilLeavesMP3
{
    public Motion.IMotionMP3? Motion { get => (Motion.IMotionMP3?)((CSceneMobilLeaves)this).Motion; set => ((CSceneMobilLeaves)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CSceneMobilLeaves)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CSceneMobilLeaves)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilLeaves)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// Scene Mobil Leaves
/// </summary>
public interface ISceneMobilLeavesTMT
{
    public Motion.IMotionTMT? Motion { get => (Motion.IMotionTMT?)((CSceneMobilLeaves)this).Motion; set => ((CSceneMobilLeaves)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CSceneMobilLeaves)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CSceneMobilLeaves)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilLeaves)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// Scene Mobil Leaves
/// </summary>
public interface ISceneMobilLeavesMP4
{
    public Motion.IMotionMP4? Motion { get => (Motion.IMotionMP4?)((CSceneMobilLeaves)this).Motion; set => ((CSceneMobilLeaves)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CSceneMobilLeaves)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CSceneMobilLeaves)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilLeaves)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

/// <summary>
/// Scene Mobil Leaves
/// </summary>
public interface ISceneMobilLeavesTM2020
{
    /// <summary>
    /// Unlike the other interfaces here, this one exposes no ObjectLink; its Motion property
    /// follows the same cast and null rules.
    /// </summary>
    public Motion.IMotionTM2020? Motion { get => (Motion.IMotionTM2020?)((CSceneMobilLeaves)this).Motion; set => ((CSceneMobilLeaves)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
