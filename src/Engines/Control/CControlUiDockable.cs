/*
 * Declares a node class that combines CControlUiElement with eleven per-game dockable-UI
 * interfaces and reports its class identifier. The other parts below map each interface's
 * properties onto the same stored values.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlUiDockable
/// </summary>
public partial class CControlUiDockable : CControlUiElement,
    IClass,
    IControlUiDockableTM10,
    IControlUiDockableTMPU,
    IControlUiDockableTMSX,
    IControlUiDockableTMNESWC,
    IControlUiDockableTMU,
    IControlUiDockableVSK5,
    IControlUiDockableTMF,
    IControlUiDockableMP3,
    IControlUiDockableTMT,
    IControlUiDockableMP4,
    IControlUiDockableTM2020
{
    /// <summary>
    /// This is static and marked new, so it hides the base Id instead of overriding it. Code
    /// holding a base-typed reference reaches this value only through GetId.
    /// </summary>
    public static new uint Id => 0x0700E000;

    /// <summary>
    /// The override returns the static Id, so a call through any base reference yields this class's
    /// identifier.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Adds no copying step of its own, so anything cloned here comes through the base call.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
