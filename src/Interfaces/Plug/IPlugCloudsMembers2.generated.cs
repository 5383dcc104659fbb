/*
 * Views a CPlugClouds node's SolidFids list through element type T0. Every accessor casts this to
 * CPlugClouds, so the implementer must be that class.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugClouds"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCloudsMembers2<T0>
    where T0 : class
{
    IReadOnlyList<T0>? SolidFids
    {
        get
        {
            if (((GBX.NET.Engines.Plug.CPlugClouds)this).SolidFids is not null)
            {
                // A fresh wrapper over GetSolidFidsInterfaceReferences is built on each read
                // rather than cached.
                return new ScopedNodeList<GBX.NET.Engines.Plug.CPlugSolid, T0>(((GBX.NET.Engines.Plug.CPlugClouds)this).GetSolidFidsInterfaceReferences, true, "SolidFids");
            }
            else
            {
                return null;
            }
        }
        // Null clears the list; other input is turned back into CPlugSolid nodes inside a new
        // NodeRefList.
        set => ((GBX.NET.Engines.Plug.CPlugClouds)this).SolidFids = value == null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugSolid>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugSolid, T0>(value, false));
    }
}
