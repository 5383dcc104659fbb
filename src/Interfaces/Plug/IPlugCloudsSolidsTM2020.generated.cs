/*
 * Maps the same SolidFids list on CPlugCloudsSolids as the general interface, but typed as
 * IPlugSolidTM2020. Both read and write the one underlying list, so a change made through either
 * is seen by the other.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugCloudsSolids"/> in TrackMania 2020.
/// </summary>
public interface IPlugCloudsSolidsTM2020
{
    IReadOnlyList<IPlugSolidTM2020>? SolidFids
    {
        get
        {
            if (((GBX.NET.Engines.Plug.CPlugCloudsSolids)this).SolidFids is not null)
            {
                return new ScopedNodeList<GBX.NET.Engines.Plug.CPlugSolid, IPlugSolidTM2020>(((GBX.NET.Engines.Plug.CPlugCloudsSolids)this).GetSolidFidsInterfaceReferences, true, "SolidFids");
            }
            else
            {
                return null;
            }
        }
        // Setting null clears SolidFids rather than storing an empty list.
        set => ((GBX.NET.Engines.Plug.CPlugCloudsSolids)this).SolidFids = value == null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugSolid>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugSolid, IPlugSolidTM2020>(value, false));
    }
}
