/*
 * Declares the nullable node link list of light map chunk 0x016 and a view that reads it through
 * the owning chunk.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x016 chunk
    public partial class Chunk06021016 : Chunk<CHmsLightMap>
    {
        public NodeRefList<CMwNod>? U01;

        public readonly struct NodeRefView
        {
            private readonly Chunk06021016 owner;

            internal NodeRefView(Chunk06021016 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Reads the owner's field on each access, so a list assigned after the view was
            /// created shows up through that view.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }
    }
#endregion
}
