/*
 * Eight parallel interfaces give typed views of one CControlPager node, differing only in the
 * suffix of the member types they expose. Their property bodies are default interface
 * implementations that keep no state of their own. They read and write the pager's own
 * CreateScript, Layout, LegacyStyle, Motion and ObjectLink, so every view of the same pager sees
 * the same values. Getters cast the stored node to the suffixed interface, setters accept only
 * null or the concrete node class, and the object-link list is wrapped on read and rebuilt on
 * write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Each body casts this to CControlPager, so an implementer of another class throws
/// InvalidCastException on first access. Implementing CControlPager classes need no code for these
/// members.
/// </summary>
public interface IControlPagerTM10
{
    IMwCmdBlockMainTM10? CreateScript
    {
        // The explicit cast keeps null as null. A non-null node whose class does not implement
        // IMwCmdBlockMainTM10 throws InvalidCastException on every read.
        get => (IMwCmdBlockMainTM10?)((CControlPager)this).CreateScript;
        // ?? binds tighter than ?:, so null clears the field. A non-null IMwCmdBlockMainTM10 that
        // is not a CMwCmdBlockMain makes as yield null, and the throw runs before the assignment,
        // so the previous script stays in place.
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CControlPager)this).Layout;
        // The check is on the concrete class, not the interface. An argument typed as
        // IControlLayoutTM10 compiles, but it passes only if it really is a CControlLayout.
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // A null field reads as null rather than as an empty list. Otherwise each read allocates a
        // new ScopedNodeList, so two reads give two distinct wrapper objects. The wrapper is
        // handed the method GetObjectLinkInterfaceReferences, not the stored list itself.
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        // Null clears the field. Any other input is converted by ToNodes, and the target-typed new
        // builds a fresh instance of the field's collection type from the result, so the field
        // never holds the caller's list object.
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
    }
}

/// <summary>
/// This has the same contract as the TM10 view, with TMPU-suffixed member types. Both views can sit
/// on one pager and then share its fields, so a Motion set through one is read back through the
/// other.
/// </summary>
public interface IControlPagerTMPU
{
    IMwCmdBlockMainTMPU? CreateScript
    {
        // A stored script is visible here only if its class also implements IMwCmdBlockMainTMPU;
        // otherwise the read throws.
        get => (IMwCmdBlockMainTMPU?)((CControlPager)this).CreateScript;
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // The ScopedNodeList type arguments pair the stored CSceneObjectLink with
        // ISceneObjectLinkTMPU, and that pairing is the only difference from the other views'
        // lists.
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }
}

/// <summary>
/// The getters cast once per read rather than on assignment. A node set through another view can
/// therefore be stored without error here and only fail later, when read as a TMSX type.
/// </summary>
public interface IControlPagerTMSX
{
    IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((CControlPager)this).CreateScript;
        // Passing null is the only way to clear the script through this view.
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        // The input's element type is ISceneObjectLinkTMSX, but the field stores CSceneObjectLink,
        // so ToNodes bridges the two before the collection is built.
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }
}

/// <summary>
/// This view has the same five members and the same cast rules as the other full views.
/// </summary>
public interface IControlPagerTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CControlPager)this).CreateScript;
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CControlPager)this).Layout;
        // If the argument is rejected, the ArgumentException names value as the parameter, and
        // Layout is left unchanged.
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // The null test reads the field directly, so clearing ObjectLink through any view makes
        // this getter return null too.
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }
}

/// <summary>
/// Any setter here replaces the pager's shared reference, so the change shows through every other
/// interface on the same object.
/// </summary>
public interface IControlPagerTMU
{
    IMwCmdBlockMainTMU? CreateScript
    {
        get => (IMwCmdBlockMainTMU?)((CControlPager)this).CreateScript;
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CControlPager)this).LegacyStyle;
        // The setter stores the same object it receives, only retyped as CControlStyle, so the
        // caller and the pager hold one shared node.
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        // Assigning an empty list stores a non-null collection, which differs from assigning null,
        // after which the getter returns null.
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }
}

/// <summary>
/// The member types carry the VSK5 suffix. The backing fields and their rules match the other
/// views.
/// </summary>
public interface IControlPagerVSK5
{
    IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((CControlPager)this).CreateScript;
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CControlPager)this).LegacyStyle;
        // A LegacyStyle typed as IControlStyleVSK5 is accepted only if it is a CControlStyle
        // instance.
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        // The pager receives a newly constructed collection. Later changes to the caller's list
        // object do not replace the field's reference.
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }
}

/// <summary>
/// The TMF view follows the same pattern. The pager's fields are typed by concrete class, so any
/// suffixed view can set them.
/// </summary>
public interface IControlPagerTMF
{
    IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF?)((CControlPager)this).CreateScript;
        set => ((CControlPager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CControlPager)this).Motion;
        // Motion clears on null and otherwise requires a CMotion, the same as in the other views.
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Wrapping on read keeps the stored list typed by concrete class while callers see
        // ISceneObjectLinkTMF elements.
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
    }
}

/// <summary>
/// This view exposes only LegacyStyle, Motion and ObjectLink. The pager still holds CreateScript
/// and Layout, which stay reachable through the other views.
/// </summary>
public interface IControlPagerMP3
{
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlPager)this).Motion;
        // Setting Motion here overwrites the value that the TMF and other views read.
        set => ((CControlPager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CControlPager)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlPager)this).GetObjectLinkInterfaceReferences) : null;
        // Null clears the shared list for every view. A non-null argument is rebuilt into a new
        // collection, as in the other setters.
        set => ((CControlPager)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
    }
}
