using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlEnumTMNESWC
{
    /// <summary>
    /// 021:    This function uses an InterfaceRef<br/>
    /// 021:    If value is not of type <see cref="CControlLayout"/>, an exception will be thrown
    /// </summary>
    public new IControlLayoutTMNESWC? Layout
    {
        // The cast assumes the stored layout implements IControlLayoutTMNESWC; a mismatch throws
        // on read.
        get => (IControlLayoutTMNESWC?)((CControlEnum)this).Layout;
        // Only CControlLayout nodes or null are accepted; other implementations throw
        // ArgumentException.
        set => ((CControlEnum)this).Layout = value is null ? null :
                                             value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 022:    This function uses an InterfaceRef<br/>
    /// 022:    If value is not of type <see cref="CControlStyle"/>, an exception will be thrown
    /// </summary>
    public new IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CControlEnum)this).LegacyStyle;
        set => ((CControlEnum)this).LegacyStyle = value is null ? null :
                                                  value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 023:    This function uses an InterfaceRef<br/>
    /// 023:    If value is not of type <see cref="CMotion"/>, an exception will be thrown
    /// </summary>
    public new IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CControlEnum)this).Motion;
        set => ((CControlEnum)this).Motion = value is null ? null :
                                             value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    public new IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get
        {
            // A null backing list gives null, not an empty list.
            if (((CControlEnum)this).ObjectLink is null)
            {
                return null;
            }

            // A new view over the current references is made on every read.
            return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlEnum)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            ((CControlEnum)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
        }
    }
}
