/*
 * Gives TM2020-typed access to a CControlGrid. Each property casts the instance to CControlGrid
 * and passes the value straight through to the grid's property of the same name, so the grid node
 * holds all the state.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlGrid (TM2020 format)
/// </summary>
public partial interface IControlGridTM2020 : IControlContainerTM2020
{
    /// <summary>
    /// The getter casts the stored node, and null stays null. The setter throws ArgumentException
    /// for non-null values that are not CControlLayout nodes.
    /// </summary>
    IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
