/*
 * Gives the same forwarding view as the TM10 variant, but typed with TMPU interfaces. Each getter
 * casts the stored node to the TMPU interface and throws InvalidCastException if the node does not
 * implement it.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneMobilTrailsTMPU
{
    public new ISceneMessageHandlerTMPU? MessageHandler
    {
        get => (ISceneMessageHandlerTMPU?)((CSceneMobilTrails)this).MessageHandler;
        set => ((CSceneMobilTrails)this).MessageHandler = value is null ? null : value as CSceneMessageHandler
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public new Interfaces.Motion.IMotionTMPU? Motion
    {
        get => (Interfaces.Motion.IMotionTMPU?)((CSceneMobilTrails)this).Motion;
        // Only a CMotion node is accepted. Null clears the motion, and other implementations throw
        // ArgumentException.
        set => ((CSceneMobilTrails)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get => ((CSceneMobilTrails)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CSceneMobilTrails)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
        // The incoming list is converted through NodeInterfaceReferences.ToNodes and assigned as a
        // new NodeRefList, so the node receives that new list rather than the caller's list
        // object.
        set => ((CSceneMobilTrails)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}
