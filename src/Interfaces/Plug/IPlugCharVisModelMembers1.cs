using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Hidden generic variant; T1 is shared by both mesh properties, so they always have one view type.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCharVisModelMembers1<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
    /// <summary>
    /// Model of grapnel rope (grappling hook) If null then it uses default (ref 0).
    /// </summary>
    T0? GrapnelModel
    {
        // Null here means the default grapnel is used, not that the value is missing.
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugCharVisModel)this).GrapnelModel;
        set => ((GBX.NET.Engines.Plug.CPlugCharVisModel)this).GrapnelModel = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBeamEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Model of default mesh for null part (ref 3).
    /// </summary>
    T1? NullMesh
    {
        get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugCharVisModel)this).NullMesh;
        // Null mesh and paraglider mesh both require the library's Solid2 model node; anything
        // else throws.
        set => ((GBX.NET.Engines.Plug.CPlugCharVisModel)this).NullMesh = value is null ? null : value as GBX.NET.Engines.Plug.CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Model of wing of paraglider if any (ref 2).
    /// </summary>
    T1? ParagliderMesh
    {
        get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugCharVisModel)this).ParagliderMesh;
        set => ((GBX.NET.Engines.Plug.CPlugCharVisModel)this).ParagliderMesh = value is null ? null : value as GBX.NET.Engines.Plug.CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Related shield model (ref 1).
    /// </summary>
    T2? ShieldModel
    {
        get => (T2?)(object?)((GBX.NET.Engines.Plug.CPlugCharVisModel)this).ShieldModel;
        // Null clears the shield link; any other value must be the library's shield model node.
        set => ((GBX.NET.Engines.Plug.CPlugCharVisModel)this).ShieldModel = value is null ? null : value as GBX.NET.Engines.Plug.CPlugShieldModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
