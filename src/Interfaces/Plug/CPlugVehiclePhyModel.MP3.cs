/*
 * Exposes the SurfSolid of a CPlugVehiclePhyModel as IPlugSolidMP3. It casts the stored node to
 * that interface on read and requires a CPlugSolid on write; null clears the reference.
 */
namespace GBX.NET.Interfaces.Plug;

public interface IPlugVehiclePhyModelMP3
{
    #region Reference accessors

    public IPlugSolidMP3? SurfSolid
    {
        get => (IPlugSolidMP3?)(object)((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).SurfSolid;
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).SurfSolid = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
