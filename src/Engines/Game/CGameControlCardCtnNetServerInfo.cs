/*
 * Declares a node class, identified by class id 0x030BF000, that stores no data of its own and
 * exposes its inherited control-card members through eleven interface sets. Cloning passes
 * straight to the base class. The rest of the class is explicit interface implementations that
 * forward reads and writes of CreateScript, Layout, LegacyStyle, Motion and ObjectLink to one set
 * of inherited properties. Setters accept only concrete GBX.NET nodes or null, so all interface
 * views share one state: a value written through one view is what the others read back.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

/// <summary>
/// Each versioned interface is implemented explicitly, so the members below are reachable only
/// through an interface-typed reference; a variable typed as this class sees just the inherited
/// public properties.
/// </summary>
public class CGameControlCardCtnNetServerInfo : CGameControlCard, IClass,
    IGameControlCardCtnNetServerInfoTM10,
    IGameControlCardCtnNetServerInfoTMPU,
    IGameControlCardCtnNetServerInfoTMSX,
    IGameControlCardCtnNetServerInfoTMNESWC,
    IGameControlCardCtnNetServerInfoTMU,
    IGameControlCardCtnNetServerInfoVSK5,
    IGameControlCardCtnNetServerInfoTMF,
    IGameControlCardCtnNetServerInfoMP3,
    IGameControlCardCtnNetServerInfoTMT,
    IGameControlCardCtnNetServerInfoMP4,
    IGameControlCardCtnNetServerInfoTM2020
{
    /// <summary>
    /// Class id for this node type. The new modifier hides the base class's static Id, so which
    /// value is read depends on the static type named in the call.
    /// </summary>
    public static new uint Id => 0x030BF000;

    /// <summary>
    /// Returns the static Id above, so code holding the node through a base-class reference still
    /// gets this class's id through the virtual call.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Copies nothing beyond what the base class copies, because the class declares no fields. A
    /// field added here would need copying into clone after the base call, or the clone would keep
    /// its default.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base call copies the inherited properties that every interface view below reads, so
        // dropping it would leave clones without script, layout, style, motion or links.
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// The getter hands back the inherited node as is; it compiles only because CMwCmdBlockMain
    /// converts to the interface type. The setter maps null to null, stores a CMwCmdBlockMain
    /// unchanged, and throws ArgumentException for any other implementation, because the inherited
    /// property can only hold the concrete class.
    /// </summary>
    IMwCmdBlockMainTM10 IGameControlCardCtnNetServerInfoTM10.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    /// <summary>
    /// Layout follows the same rule: a caller-written class that implements IControlLayoutTM10 but
    /// is not a CControlLayout is rejected, not wrapped or copied.
    /// </summary>
    IControlLayoutTM10 IGameControlCardCtnNetServerInfoTM10.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    /// <summary>
    /// LegacyStyle applies the same null, concrete or throw rule, with CControlStyle as the only
    /// accepted type.
    /// </summary>
    IControlStyleTM10 IGameControlCardCtnNetServerInfoTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    /// <summary>
    /// Motion accepts only CMotion. Setting null through this view clears the shared property for
    /// every other interface too.
    /// </summary>
    IMotionTM10 IGameControlCardCtnNetServerInfoTM10.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    /// <summary>
    /// The getter returns null when ObjectLink is null; otherwise it builds a fresh ScopedNodeList
    /// from GetObjectLinkInterfaceReferences on every read, so two reads give two list objects. The
    /// setter turns the interface list back into nodes through NodeInterfaceReferences.ToNodes and
    /// assigns a newly constructed list, replacing the previous one rather than editing it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardCtnNetServerInfoTM10.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)); }
    /// <summary>
    /// The TMPU block repeats the TM10 mapping member for member. The same CreateScript node is
    /// read whichever interface is used, so these views are aliases, not copies.
    /// </summary>
    IMwCmdBlockMainTMPU IGameControlCardCtnNetServerInfoTMPU.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    /// <summary>
    /// For example, setting a CControlLayout here and then reading the TM10 Layout returns that
    /// same instance.
    /// </summary>
    IControlLayoutTMPU IGameControlCardCtnNetServerInfoTMPU.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTMPU IGameControlCardCtnNetServerInfoTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionTMPU IGameControlCardCtnNetServerInfoTMPU.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    /// <summary>
    /// Only the element interface changes from block to block; the list is still built from the
    /// same GetObjectLinkInterfaceReferences call.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardCtnNetServerInfoTMPU.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)); }
    /// <summary>
    /// In the TMSX block, CreateScript, Layout, LegacyStyle and Motion keep the
    /// throw-on-foreign-type rule, so only concrete nodes reach the inherited properties through
    /// these views.
    /// </summary>
    IMwCmdBlockMainTMSX IGameControlCardCtnNetServerInfoTMSX.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlLayoutTMSX IGameControlCardCtnNetServerInfoTMSX.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTMSX IGameControlCardCtnNetServerInfoTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionTMSX IGameControlCardCtnNetServerInfoTMSX.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    /// <summary>
    /// Assigning a non-null list, even an empty one, stores a newly constructed list; only a null
    /// value sets ObjectLink to null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardCtnNetServerInfoTMSX.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
    /// <summary>
    /// The TMNESWC block forwards the same way. Each throw passes nameof(value), so the exception's
    /// ParamName is "value" whichever interface was used.
    /// </summary>
    IMwCmdBlockMainTMNESWC IGameControlCardCtnNetServerInfoTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlLayoutTMNESWC IGameControlCardCtnNetServerInfoTMNESWC.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTMNESWC IGameControlCardCtnNetServerInfoTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionTMNESWC IGameControlCardCtnNetServerInfoTMNESWC.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardCtnNetServerInfoTMNESWC.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
    /// <summary>
    /// The TMU block forwards CreateScript to the same inherited property as the earlier blocks.
    /// </summary>
    IMwCmdBlockMainTMU IGameControlCardCtnNetServerInfoTMU.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlLayoutTMU IGameControlCardCtnNetServerInfoTMU.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTMU IGameControlCardCtnNetServerInfoTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionTMU IGameControlCardCtnNetServerInfoTMU.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    /// <summary>
    /// The getter checks the inherited list for null before wrapping, so a card without a link list
    /// reads as null through this view, not as an empty list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardCtnNetServerInfoTMU.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
    /// <summary>
    /// The VSK5 setters alias the same inherited properties as the blocks above, so mixing
    /// interfaces on one node never creates separate values.
    /// </summary>
    IMwCmdBlockMainVSK5 IGameControlCardCtnNetServerInfoVSK5.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlLayoutVSK5 IGameControlCardCtnNetServerInfoVSK5.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleVSK5 IGameControlCardCtnNetServerInfoVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionVSK5 IGameControlCardCtnNetServerInfoVSK5.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardCtnNetServerInfoVSK5.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
    /// <summary>
    /// The TMF block is the last one that maps CreateScript explicitly; the blocks after it start
    /// at LegacyStyle or Layout.
    /// </summary>
    IMwCmdBlockMainTMF IGameControlCardCtnNetServerInfoTMF.CreateScript { get => CreateScript; set => CreateScript = value switch
    {
        null => default,
        CMwCmdBlockMain i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlLayoutTMF IGameControlCardCtnNetServerInfoTMF.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTMF IGameControlCardCtnNetServerInfoTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionTMF IGameControlCardCtnNetServerInfoTMF.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardCtnNetServerInfoTMF.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
    /// <summary>
    /// For MP3, only LegacyStyle, Motion and ObjectLink are implemented explicitly. Any other
    /// members of that interface are satisfied by public members instead.
    /// </summary>
    IControlStyleMP3 IGameControlCardCtnNetServerInfoMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionMP3 IGameControlCardCtnNetServerInfoMP3.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    /// <summary>
    /// MP3 ObjectLink uses the same null passthrough and ToNodes conversion as the earlier blocks.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardCtnNetServerInfoMP3.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
    /// <summary>
    /// The TMT, MP4 and TM2020 blocks begin at Layout, with no explicit CreateScript mapping.
    /// </summary>
    IControlLayoutTMT IGameControlCardCtnNetServerInfoTMT.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTMT IGameControlCardCtnNetServerInfoTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionTMT IGameControlCardCtnNetServerInfoTMT.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardCtnNetServerInfoTMT.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
    /// <summary>
    /// The MP4 block mirrors TMT: Layout, LegacyStyle, Motion and ObjectLink.
    /// </summary>
    IControlLayoutMP4 IGameControlCardCtnNetServerInfoMP4.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleMP4 IGameControlCardCtnNetServerInfoMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IMotionMP4 IGameControlCardCtnNetServerInfoMP4.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
    /// <summary>
    /// This is the last explicit ObjectLink mapping; the TM2020 block ends at Motion.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardCtnNetServerInfoMP4.ObjectLink { get => ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? default : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
    /// <summary>
    /// TM2020 Layout: null clears the property, a CControlLayout is stored, and any other
    /// IControlLayoutTM2020 throws.
    /// </summary>
    IControlLayoutTM2020 IGameControlCardCtnNetServerInfoTM2020.Layout { get => Layout; set => Layout = value switch
    {
        null => default,
        CControlLayout i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    IControlStyleTM2020 IGameControlCardCtnNetServerInfoTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value switch
    {
        null => default,
        CControlStyle i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }

    /// <summary>
    /// Motion is the final explicit mapping. A CMotion set here is the same instance returned by
    /// every other interface's Motion getter.
    /// </summary>
    IMotionTM2020 IGameControlCardCtnNetServerInfoTM2020.Motion { get => Motion; set => Motion = value switch
    {
        null => default,
        CMotion i => i,
        _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
    };
    }
}
