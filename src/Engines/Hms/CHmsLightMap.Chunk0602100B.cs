/*
 * Exposes the single link list of light map chunk 0x00B both as a public field and through a
 * read-only view, and reports each entry under its own key for reference enumeration.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x00B chunk
    public class Chunk0602100B : Chunk<CHmsLightMap>
    {
        public NodeRefList<CMwNod>? U01;

        /// <summary>
        /// Holds only the owning chunk, so it reads the live list on each access, and U01 is null
        /// while the owner's list is null.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk0602100B owner;

            internal NodeRefView(Chunk0602100B owner)
            {
                this.owner = owner;
            }

            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var nodeRef in base.EnumerateReferences())
            {
                yield return nodeRef;
            }

            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
                }
            }
        }
    }
#endregion
}
