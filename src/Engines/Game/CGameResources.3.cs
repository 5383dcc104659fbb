/*
 * Node class holding one settable sequence of string-keyed node references.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Game;

public class CGameResources : CMwNod
{
    /// <summary>
    /// Pairs may repeat keys; the property is null until assigned.
    /// </summary>
    public IEnumerable<KeyValuePair<string, NodeRef>> FactoryPresetKeyNodes { get; set; }
}
