/*
 * Gives six version-scoped script console interfaces the same default accessors, each forwarding
 * to the CControlScriptConsole node that implements them. Every property casts this to
 * CControlScriptConsole and then reads or writes one of the node's Layout, LegacyStyle, Motion or
 * ObjectLink fields. On the way it converts between node classes and that version's interface
 * types. Reads cast the stored node outward. Writes pass the value through
 * NodeInterfaceReferences.ToNodeOrDefault or ToNodes and cast back to the node class. The
 * interfaces hold nothing themselves, so every read reflects the node's current fields, whichever
 * version interface last wrote them.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlScriptConsoleTM10
{
    /// <summary>
    /// The TM10 accessors cast this to CControlScriptConsole on every call. Using them from any
    /// other implementing type throws InvalidCastException before any field is touched.
    /// </summary>
    public IControlLayoutTM10 Layout
    {
        // A null Layout field casts to null here despite the non-nullable property type. A layout
        // node that does not implement IControlLayoutTM10 throws InvalidCastException.
        get => (IControlLayoutTM10)((CControlScriptConsole)this).Layout;
        // ToNodeOrDefault's result is cast to CControlLayout?, which throws if it yields a node of
        // another class.
        set => ((CControlScriptConsole)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTM10 LegacyStyle
    {
        get => (IControlStyleTM10)((CControlScriptConsole)this).LegacyStyle;
        set => ((CControlScriptConsole)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionTM10 Motion
    {
        get => (IMotionTM10)((CControlScriptConsole)this).Motion;
        set => ((CControlScriptConsole)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // The null check decides the shape of the result. No stored list reads as null. A stored
        // list, even an empty one, is wrapped in a new ScopedNodeList built from the
        // GetObjectLinkInterfaceReferences method group on each read.
        get => ((CControlScriptConsole)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences)
            : null;
        // Writing replaces the whole field instead of editing the existing list. Null clears it,
        // and any other value is converted by ToNodes into a new NodeRefList of CSceneObjectLink
        // nodes.
        set => ((CControlScriptConsole)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(value));
    }
}

public partial interface IControlScriptConsoleTMPU
{
    /// <summary>
    /// The TMPU block repeats the TM10 forwarding; only the interface types used in the casts and
    /// conversions differ.
    /// </summary>
    public IControlLayoutTMPU Layout
    {
        get => (IControlLayoutTMPU)((CControlScriptConsole)this).Layout;
        set => ((CControlScriptConsole)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTMPU LegacyStyle
    {
        get => (IControlStyleTMPU)((CControlScriptConsole)this).LegacyStyle;
        set => ((CControlScriptConsole)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionTMPU Motion
    {
        get => (IMotionTMPU)((CControlScriptConsole)this).Motion;
        set => ((CControlScriptConsole)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // Each read uses new, so two reads return two distinct ScopedNodeList objects. Comparing
        // results by reference does not show whether the links changed.
        get => ((CControlScriptConsole)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences)
            : null;
        // Example: assigning an empty list stores a non-null NodeRefList, so a following read
        // returns a wrapper rather than null.
        set => ((CControlScriptConsole)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value));
    }
}

public partial interface IControlScriptConsoleTMSX
{
    /// <summary>
    /// Because the setters write straight to the shared node field, a Layout set here can be read
    /// back through the other version interfaces in this file. Each of those reads applies its own
    /// cast.
    /// </summary>
    public IControlLayoutTMSX Layout
    {
        get => (IControlLayoutTMSX)((CControlScriptConsole)this).Layout;
        set => ((CControlScriptConsole)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTMSX LegacyStyle
    {
        get => (IControlStyleTMSX)((CControlScriptConsole)this).LegacyStyle;
        set => ((CControlScriptConsole)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionTMSX Motion
    {
        get => (IMotionTMSX)((CControlScriptConsole)this).Motion;
        set => ((CControlScriptConsole)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    /// <summary>
    /// The ISceneObjectLinkTMSX type argument only changes how the list is viewed and converted;
    /// the field always stores CSceneObjectLink nodes.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CControlScriptConsole)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences)
            : null;
        set => ((CControlScriptConsole)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }
}

public partial interface IControlScriptConsoleTMNESWC
{
    /// <summary>
    /// The getter casts are the only check that a stored node fits the TMNESWC interfaces. A
    /// mismatched node is therefore reported when it is read, not when it was assigned.
    /// </summary>
    public IControlLayoutTMNESWC Layout
    {
        get => (IControlLayoutTMNESWC)((CControlScriptConsole)this).Layout;
        set => ((CControlScriptConsole)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTMNESWC LegacyStyle
    {
        get => (IControlStyleTMNESWC)((CControlScriptConsole)this).LegacyStyle;
        set => ((CControlScriptConsole)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionTMNESWC Motion
    {
        get => (IMotionTMNESWC)((CControlScriptConsole)this).Motion;
        set => ((CControlScriptConsole)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // The null branch and the fresh ScopedNodeList per read behave as in the other ObjectLink
        // getters.
        get => ((CControlScriptConsole)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences)
            : null;
        set => ((CControlScriptConsole)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}

public partial interface IControlScriptConsoleTMU
{
    /// <summary>
    /// The TMU accessors follow the same cast round trip, with TMU interface types on the outward
    /// casts.
    /// </summary>
    public IControlLayoutTMU Layout
    {
        get => (IControlLayoutTMU)((CControlScriptConsole)this).Layout;
        set => ((CControlScriptConsole)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTMU LegacyStyle
    {
        get => (IControlStyleTMU)((CControlScriptConsole)this).LegacyStyle;
        set => ((CControlScriptConsole)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    /// <summary>
    /// Motion is stored as CMotion? on the node. A value whose converted node is not a CMotion
    /// throws on assignment.
    /// </summary>
    public IMotionTMU Motion
    {
        get => (IMotionTMU)((CControlScriptConsole)this).Motion;
        set => ((CControlScriptConsole)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CControlScriptConsole)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences)
            : null;
        set => ((CControlScriptConsole)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}

public partial interface IControlScriptConsoleVSK5
{
    /// <summary>
    /// The VSK5 block is the last of the six and forwards the same four fields of the same node.
    /// </summary>
    public IControlLayoutVSK5 Layout
    {
        get => (IControlLayoutVSK5)((CControlScriptConsole)this).Layout;
        set => ((CControlScriptConsole)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleVSK5 LegacyStyle
    {
        get => (IControlStyleVSK5)((CControlScriptConsole)this).LegacyStyle;
        set => ((CControlScriptConsole)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionVSK5 Motion
    {
        get => (IMotionVSK5)((CControlScriptConsole)this).Motion;
        set => ((CControlScriptConsole)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CControlScriptConsole)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences)
            : null;
        // Assigning null here clears ObjectLink for every version interface on the node, since all
        // of them read the one field.
        set => ((CControlScriptConsole)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}
