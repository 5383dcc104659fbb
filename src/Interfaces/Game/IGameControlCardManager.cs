/*
 * Exposes a CGameControlCardManager node's DataTypes list as IGameControlDataType items, using the
 * same read wrapper and write conversion as the card message interfaces.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardManager
{
    private CGameControlCardManager Node => (CGameControlCardManager)this;

    IReadOnlyList<IGameControlDataType>? DataTypes
    {
        get
        {
            return Node.DataTypes is null
                ? null
                : new ScopedNodeList<CGameControlDataType, IGameControlDataType>(
                    Node.GetDataTypesInterfaceReferences, true, nameof(DataTypes));
        }
        set
        {
            // Null clears the node's list, and any other value, even an empty one, is converted
            // and stored as a new NodeRefList.
            Node.DataTypes = value is null
                ? null
                : new NodeRefList<CGameControlDataType>(
                    NodeInterfaceReferences.ToNodes<CGameControlDataType, IGameControlDataType>(value, false));
        }
    }
}
