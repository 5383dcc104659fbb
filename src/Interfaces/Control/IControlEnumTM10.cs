using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlEnumTM10
{
    /// <summary>
    /// 021:    This function uses an InterfaceRef<br/>
    /// 021:    If value is not of type <see cref="CControlLayout"/>, an exception will be thrown
    /// </summary>
    public new IControlLayoutTM10? Layout
    {
        // The cast assumes the CControlLayout implements IControlLayoutTM10; a mismatch throws on
        // read.
        get => (IControlLayoutTM10?)((CControlEnum)this).Layout;
        // Only CControlLayout nodes or null are accepted here.
        set => ((CControlEnum)this).Layout = value is null ? null :
                                              value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 022:    This function uses an InterfaceRef<br/>
    /// 022:    If value is not of type <see cref="CControlStyle"/>, an exception will be thrown
    /// </summary>
    public new IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CControlEnum)this).LegacyStyle;
        set => ((CControlEnum)this).LegacyStyle = value is null ? null :
                                                  value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// 023:    This function uses an InterfaceRef<br/>
    /// 023:    If value is not of type <see cref="CMotion"/>, an exception will be thrown
    /// </summary>
    public new IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CControlEnum)this).Motion;
        set => ((CControlEnum)this).Motion = value is null ? null :
                                             value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    public new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get
        {
            // A null backing list gives null, so an absent list is never shown as empty.
            if (((CControlEnum)this).ObjectLink is null)
            {
                return null;
            }

            // A new view over the enum's interface references is made on every read.
            return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlEnum)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            ((CControlEnum)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
        }
    }
}
