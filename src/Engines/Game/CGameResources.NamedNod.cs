/*
 * Gives the named node's single node reference under the key "Node", both as a typed view and as a
 * one-item sequence.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameResources (0x0302d000) class
/// </summary>
public partial class CGameResources
{
    /// <summary>Named node</summary>
    public partial class NamedNod : IReadableWritable
    {
        public readonly struct NodeRefView
        {
            private readonly NamedNod owner;

            internal NodeRefView(NamedNod owner) => this.owner = owner;

            public NodeRef<CMwNod> Node => NodeRef.GetOrCreate<CMwNod>(ref owner.nodeRef);
        }

        public IEnumerable<KeyValuePair<string, NodeRef>> NodeRefDictionary
        {
            get
            {
                // Unlike the chunks, nothing from a base is yielded first; the view's Node
                // property reads the same field.
                yield return new("Node", NodeRef.GetOrCreate<CMwNod>(ref nodeRef));
            }
        }
    }
}
