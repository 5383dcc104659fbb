/*
 * Gives the SolidFids of CPlugCloudsSolids as a read-only list of IPlugSolid, wrapping the node
 * list on read and rebuilding it on write; the cast of this requires a CPlugCloudsSolids
 * implementer.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugCloudsSolids"/>.
/// </summary>
public interface IPlugCloudsSolids
{
    IReadOnlyList<IPlugSolid>? SolidFids
    {
        get
        {
            // A null underlying list yields null instead of an empty wrapper.
            if (((GBX.NET.Engines.Plug.CPlugCloudsSolids)this).SolidFids is not null)
            {
                return new ScopedNodeList<GBX.NET.Engines.Plug.CPlugSolid, IPlugSolid>(((GBX.NET.Engines.Plug.CPlugCloudsSolids)this).GetSolidFidsInterfaceReferences, true, "SolidFids");
            }
            else
            {
                return null;
            }
        }
        set => ((GBX.NET.Engines.Plug.CPlugCloudsSolids)this).SolidFids = value == null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugSolid>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugSolid, IPlugSolid>(value, false));
    }
}
