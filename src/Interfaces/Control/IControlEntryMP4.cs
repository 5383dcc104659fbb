using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// <see href="https://wiki.xaseco.org/wiki/ControlEntry"/>
/// </summary>
public interface IControlEntryMP4
{
    /// <summary>
    /// 021:    This function uses an InterfaceRef<br/>
    /// 021:    If value is not of type <see cref="CControlLayout"/>, an exception will be thrown
    /// </summary>
    public new IControlLayoutMP4? Layout
    {
        // The getter casts the stored node straight to the MP4 view, so it assumes every
        // CControlLayout also implements IControlLayoutMP4; a node that does not will throw
        // InvalidCastException here.
        get => (IControlLayoutMP4?)((CControlEntry)this).Layout;
        // Only a CControlLayout is accepted; any other implementation of the view interface is
        // rejected with ArgumentException, while null clears the link.
        set => ((CControlEntry)this).Layout = value is null ? null :
                                              value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 022:    This function uses an InterfaceRef<br/>
    /// 022:    If value is not of type <see cref="CControlStyle"/>, an exception will be thrown
    /// </summary>
    public new IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CControlEntry)this).LegacyStyle;
        set => ((CControlEntry)this).LegacyStyle = value is null ? null :
                                                   value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 023:    This function uses an InterfaceRef<br/>
    /// 023:    If value is not of type <see cref="CMotion"/>, an exception will be thrown
    /// </summary>
    public new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CControlEntry)this).Motion;
        // A foreign IMotionMP4 that is not a CMotion throws rather than being wrapped, so callers
        // must pass nodes read or built by this library.
        set => ((CControlEntry)this).Motion = value is null ? null :
                                              value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    public new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get
        {
            // A null backing list stays null, keeping "no list" apart from an empty list.
            if (((CControlEntry)this).ObjectLink is null)
            {
                return null;
            }

            // The returned list is built fresh on each read from the entry's interface references,
            // so it shows the current backing nodes rather than a copy.
            return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlEntry)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        // Each item is converted back to a CSceneObjectLink node; the whole list is replaced, not
        // merged.
        set
        {
            ((CControlEntry)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
        }
    }
}
