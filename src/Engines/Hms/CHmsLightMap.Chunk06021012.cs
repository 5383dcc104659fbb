/*
 * Stores the lone link of light map chunk 0x012 in a private field and hands it out through a view
 * and through enumeration, both of which pass that field by ref to GetOrCreate.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x012 chunk
    /// <summary>
    /// Holds one single link, a node reference that stays null until GetOrCreate fills it.
    /// </summary>
    public class Chunk06021012 : Chunk<CHmsLightMap>
    {
        private NodeRef<CMwNod>? U01Ref;

        public readonly struct NodeRefView
        {
            private readonly Chunk06021012 owner;

            internal NodeRefView(Chunk06021012 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The ref points at the owner's field, not at a copy, because the view keeps the chunk
            /// object itself, and the readonly struct does not stop a write into that field.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var nodeRef in base.EnumerateReferences())
            {
                yield return nodeRef;
            }

            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
        }
    }
#endregion
}
