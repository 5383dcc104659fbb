/*
 * Exposes a CConstructionChallengeVsk node through a set of per-variant interfaces whose default
 * property bodies all forward to that one concrete object, so an implementing class does not have
 * to write them. Each getter casts this to CConstructionChallengeVsk, reads the concrete property
 * and casts the result to the variant's interface type. Each setter accepts null or a concrete
 * engine node and writes it back to the concrete property. Because every variant reads and writes
 * the same concrete properties, a value set through one variant is what every other variant sees.
 * The #line hidden regions keep the debugger from stepping into these forwarding bodies.
 */
namespace GBX.NET.Interfaces.VirtualSkipper;

#line hidden

#pragma warning disable
/// <summary>
/// A variant with only BlockStock and ChallengeParameters. It must be implemented by
/// CConstructionChallengeVsk or a subclass, because every body here casts this to that class; any
/// other implementer gets an InvalidCastException on first access.
/// </summary>
public interface IConstructionChallengeVskTMPU
{
    /// <summary>
    /// Backed by the concrete BlockStock property with no storage in the interface itself, so
    /// assigning through here replaces the node that the concrete class and every other variant
    /// view see.
    /// </summary>
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTMPU? BlockStock
    {
        // A null stored value passes through the cast as null. A non-null stored node that does
        // not implement IGameCtnCollectorListTMPU makes this explicit cast throw
        // InvalidCastException at read time instead of returning null.
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTMPU?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        // The setter converts the interface value back to the concrete node type before storing
        // it, because the concrete property only holds a CGameCtnCollectorList.
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              // The is-not pattern accepts CGameCtnCollectorList and any subclass of it. An object
              // that only implements the interface, such as a hand-written test double, is
              // rejected with an ArgumentException naming value. The concrete property is left
              // unchanged because the throw comes before the assignment.
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              // Reached only when value was null or a concrete node, so assigning null clears the
              // block stock.
              __this.BlockStock = __newValue; }
    }

    /// <summary>
    /// Follows the same forwarding pattern as BlockStock, backed by the concrete
    /// ChallengeParameters property and requiring a CGameCtnChallengeParameters node on assignment.
    /// </summary>
    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMPU? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMPU?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// Adds Blocks to the two shared properties. Of the variants here, only this one, TMF, MP4 and
/// TM2020 expose the block list.
/// </summary>
public interface IConstructionChallengeVskTMSX
{
    /// <summary>
    /// Identical to the other variants' BlockStock except for the interface type that the stored
    /// node is cast to on read.
    /// </summary>
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTMSX? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTMSX?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    /// <summary>
    /// Exposed as a read-only list of interface values, so callers cannot add or remove blocks
    /// through it. Changing the blocks means assigning a whole new list through the setter.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnBlockTMSX>? Blocks
    {
        // Returns null when the concrete list is null. Otherwise it builds a fresh ScopedNodeList
        // on every read, handing it the GetBlocksInterfaceReferences method rather than the list
        // itself. Two reads therefore yield two distinct wrapper objects, so compare their
        // contents, not their references.
        get => ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockTMSX>(((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).GetBlocksInterfaceReferences, original: true, propertyName: nameof(Blocks));
        // The setter converts eagerly with original false, so a single foreign element
        // makes the whole assignment fail, and no partial list is stored. Assigning null clears
        // the list instead of storing an empty one.
        set { ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameCtnBlock>(value.ToNodes<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockTMSX>(original: false)); }
    }

    /// <summary>
    /// Uses the same conversion rules as the TMPU ChallengeParameters; only the target interface of
    /// the read cast differs.
    /// </summary>
    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMSX? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMSX?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// Carries only BlockStock and ChallengeParameters, with bodies identical to the TMPU view apart
/// from the interface types.
/// </summary>
public interface IConstructionChallengeVskTMNESWC
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTMNESWC? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTMNESWC?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMNESWC? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMNESWC?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// Another two-property view; its setters reject non-concrete values exactly as the TMPU ones do.
/// </summary>
public interface IConstructionChallengeVskTMU
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTMU? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTMU?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMU? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMU?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// Has no Blocks but adds Course and Traffic, which follow the same read-cast and write-check
/// pattern against CVskCourse and CVskTraffic.
/// </summary>
public interface IConstructionChallengeVskVSK5
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListVSK5? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListVSK5?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersVSK5? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersVSK5?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }

    /// <summary>
    /// Forwards to the concrete Course property. Reading throws InvalidCastException if the stored
    /// course node does not implement IVskCourseVSK5.
    /// </summary>
    IVskCourseVSK5? Course
    {
        get => (IVskCourseVSK5?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Course;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              // Only a CVskCourse or a subclass is accepted; null is stored as null and removes
              // the course.
              GBX.NET.Engines.VirtualSkipper.CVskCourse? __newValue; if (value != null) { if (value is not GBX.NET.Engines.VirtualSkipper.CVskCourse __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.Course = __newValue; }
    }

    /// <summary>
    /// Forwards to the concrete Traffic property under the same rules as Course, requiring a
    /// CVskTraffic node on assignment.
    /// </summary>
    IVskTrafficVSK5? Traffic
    {
        get => (IVskTrafficVSK5?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Traffic;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.VirtualSkipper.CVskTraffic? __newValue; if (value != null) { if (value is not GBX.NET.Engines.VirtualSkipper.CVskTraffic __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.Traffic = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// The second variant with Blocks; its list accessors match the TMSX ones apart from the element
/// interface.
/// </summary>
public interface IConstructionChallengeVskTMF
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTMF? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTMF?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnBlockTMF>? Blocks
    {
        // Elements come back typed as IGameCtnBlockTMF. The wrapper is rebuilt on each read, and
        // null is returned while the concrete Blocks is null.
        get => ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockTMF>(((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).GetBlocksInterfaceReferences, original: true, propertyName: nameof(Blocks));
        // Uses the same eager conversion as the TMSX setter. The new NodeRefList replaces the
        // concrete list outright instead of editing the existing one.
        set { ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameCtnBlock>(value.ToNodes<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockTMF>(original: false)); }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMF? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMF?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// A two-property view for MP3 that shares the forwarding bodies of the other variants.
/// </summary>
public interface IConstructionChallengeVskMP3
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListMP3? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListMP3?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersMP3? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersMP3?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// A two-property view for TMT that writes to the same concrete properties as every other variant.
/// </summary>
public interface IConstructionChallengeVskTMT
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTMT? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTMT?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMT? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTMT?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// The third variant exposing Blocks, with elements typed as IGameCtnBlockMP4.
/// </summary>
public interface IConstructionChallengeVskMP4
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListMP4? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListMP4?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnBlockMP4>? Blocks
    {
        get => ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockMP4>(((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).GetBlocksInterfaceReferences, original: true, propertyName: nameof(Blocks));
        set { ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameCtnBlock>(value.ToNodes<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockMP4>(original: false)); }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersMP4? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersMP4?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore

#line hidden

#pragma warning disable
/// <summary>
/// The last variant here with Blocks; like MP4, it pairs the block list with the two shared
/// properties.
/// </summary>
public interface IConstructionChallengeVskTM2020
{
    GBX.NET.Interfaces.Game.IGameCtnCollectorListTM2020? BlockStock
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnCollectorListTM2020?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).BlockStock;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              GBX.NET.Engines.Game.CGameCtnCollectorList? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnCollectorList __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.BlockStock = __newValue; }
    }

    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Game.IGameCtnBlockTM2020>? Blocks
    {
        // Reads go through GetBlocksInterfaceReferences for this element type, as in the other
        // variants, so a null concrete list still reads as null rather than as an empty list.
        get => ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockTM2020>(((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).GetBlocksInterfaceReferences, original: true, propertyName: nameof(Blocks));
        // Assigning an empty list stores an empty NodeRefList, which is distinct from assigning
        // null, where the concrete Blocks becomes null.
        set { ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).Blocks = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameCtnBlock>(value.ToNodes<GBX.NET.Engines.Game.CGameCtnBlock, GBX.NET.Interfaces.Game.IGameCtnBlockTM2020>(original: false)); }
    }

    GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTM2020? ChallengeParameters
    {
        get => (GBX.NET.Interfaces.Game.IGameCtnChallengeParametersTM2020?)((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this).ChallengeParameters;
        set { var __this = ((GBX.NET.Engines.VirtualSkipper.CConstructionChallengeVsk)this);
              // A subclass of CGameCtnChallengeParameters is accepted here too. Anything else
              // throws before the concrete property is touched.
              GBX.NET.Engines.Game.CGameCtnChallengeParameters? __newValue; if (value != null) { if (value is not GBX.NET.Engines.Game.CGameCtnChallengeParameters __node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } __newValue = __node; } else { __newValue = null; }
              __this.ChallengeParameters = __newValue; }
    }
}

#line default
#pragma warning restore
