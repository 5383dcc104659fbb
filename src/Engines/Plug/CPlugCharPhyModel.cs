/*
 * Exposes the node-reference fields of several CPlugCharPhyModel chunk classes in two ways: a
 * typed NodeRefView struct that wraps the owning chunk, and a NodeRefs enumeration that yields
 * name/reference pairs after those of the base chunk. Both ways pass the chunk's backing ...Ref
 * field by reference to NodeRef.GetOrCreate, so they read and write the same storage. In each
 * chunk shown, the view's property names and types match the enumeration's keys and type
 * arguments, so a new reference field has to be added to both. Chunk090C900F declares no
 * references in this code.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Engines.Plug;

public partial class CPlugCharPhyModel : CMwNod, IClass
{
    /// <summary>
    /// 0x090C900F
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public class Chunk090C900F : Chunk<CPlugCharPhyModel>, IVersionable
    {
    }

    /// <summary>
    /// 0x090C9012
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public partial class Chunk090C9012 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        /// <summary>
        /// A light typed accessor over one Chunk090C9012. It stores only the owner reference, so
        /// making one is cheap, and each property goes straight to the owner's fields.
        /// </summary>
        public readonly struct NodeRefView
        {
            /// <summary>
            /// The struct is readonly, but this is a class reference, so the properties can still
            /// pass the owner's fields by ref and GetOrCreate can update them in place.
            /// </summary>
            readonly Chunk090C9012 owner;

            /// <summary>
            /// A default-constructed view has a null owner, and reading any of its properties then
            /// throws NullReferenceException.
            /// </summary>
            internal NodeRefView(Chunk090C9012 owner) => this.owner = owner;

            /// <summary>
            /// Here the type argument is inferred, while NodeRefs names CFuncKeysReal explicitly.
            /// Both must resolve to the same type for the two ways to agree.
            /// </summary>
            public NodeRef<CFuncKeysReal> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
            public NodeRef<CFuncKeysReal> U13 => NodeRef.GetOrCreate(ref owner.U13Ref);
            public NodeRef<CFuncKeysReal> U14 => NodeRef.GetOrCreate(ref owner.U14Ref);
            public NodeRef<CMwNod> U23 => NodeRef.GetOrCreate(ref owner.U23Ref);
            public NodeRef<CMwNod> U24 => NodeRef.GetOrCreate(ref owner.U24Ref);
            public NodeRef<CMwNod> U35 => NodeRef.GetOrCreate(ref owner.U35Ref);
        }

        /// <summary>
        /// This is a lazy iterator. Nothing runs until the caller enumerates, and each GetOrCreate
        /// call happens only when the enumerator reaches that entry, so stopping early leaves the
        /// later fields unvisited.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> NodeRefs
        {
            get
            {
                // The base entries are yielded first, so callers see inherited references before
                // this chunk's own.
                foreach (var item in base.NodeRefs)
                {
                    yield return item;
                }

                // The typed reference is cast to the non-generic NodeRef that the pair's value
                // type requires. The key "U03" matches the view property of the same name.
                yield return new("U03", (NodeRef)NodeRef.GetOrCreate<CFuncKeysReal>(ref U03Ref));
                yield return new("U13", (NodeRef)NodeRef.GetOrCreate<CFuncKeysReal>(ref U13Ref));
                yield return new("U14", (NodeRef)NodeRef.GetOrCreate<CFuncKeysReal>(ref U14Ref));
                // From here on the type argument changes to CMwNod, as it does for the view's U23,
                // U24 and U35.
                yield return new("U23", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U23Ref));
                yield return new("U24", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U24Ref));
                yield return new("U35", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U35Ref));
            }
        }
    }

    /// <summary>
    /// 0x090C9013
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public partial class Chunk090C9013 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        /// <summary>
        /// This follows the same pattern as Chunk090C9012.NodeRefView but holds the single
        /// reference U01.
        /// </summary>
        public readonly struct NodeRefView
        {
            readonly Chunk090C9013 owner;

            internal NodeRefView(Chunk090C9013 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> NodeRefs
        {
            get
            {
                foreach (var item in base.NodeRefs)
                {
                    yield return item;
                }

                // Yields exactly one entry after the base ones, so this chunk adds one pair to the
                // enumeration.
                yield return new("U01", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
            }
        }
    }

    /// <summary>
    /// 0x090C9014
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public partial class Chunk090C9014 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        /// <summary>
        /// The view exposes U01, U02 and U21, all typed as CMwNod.
        /// </summary>
        public readonly struct NodeRefView
        {
            readonly Chunk090C9014 owner;

            internal NodeRefView(Chunk090C9014 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U21 => NodeRef.GetOrCreate(ref owner.U21Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> NodeRefs
        {
            get
            {
                foreach (var item in base.NodeRefs)
                {
                    yield return item;
                }

                // The yield order U01, U02, U21 follows the view's declaration order. Positional
                // consumers see this sequence after the base entries.
                yield return new("U01", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
                yield return new("U02", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U02Ref));
                yield return new("U21", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U21Ref));
            }
        }
    }

    /// <summary>
    /// 0x090C9018
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public partial class Chunk090C9018 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public readonly struct NodeRefView
        {
            readonly Chunk090C9018 owner;

            internal NodeRefView(Chunk090C9018 owner) => this.owner = owner;

            /// <summary>
            /// This is the only reference in the code typed as CPlugSurface. The
            /// GetOrCreate&lt;CPlugSurface&gt; call in NodeRefs has to stay in step with it.
            /// </summary>
            public NodeRef<CPlugSurface> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> NodeRefs
        {
            get
            {
                foreach (var item in base.NodeRefs)
                {
                    yield return item;
                }

                // Using a different explicit type argument here than in the view would make the
                // two ways request different NodeRef types for the same field.
                yield return new("U06", (NodeRef)NodeRef.GetOrCreate<CPlugSurface>(ref U06Ref));
            }
        }
    }

    /// <summary>
    /// 0x090C901B
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public partial class Chunk090C901B : Chunk<CPlugCharPhyModel>, IVersionable
    {
        /// <summary>
        /// Like Chunk090C9012, this chunk has a U13 property, but each view reads the field of its
        /// own owner, so the two never share storage.
        /// </summary>
        public readonly struct NodeRefView
        {
            readonly Chunk090C901B owner;

            internal NodeRefView(Chunk090C901B owner) => this.owner = owner;

            public NodeRef<CMwNod> U12 => NodeRef.GetOrCreate(ref owner.U12Ref);
            public NodeRef<CMwNod> U13 => NodeRef.GetOrCreate(ref owner.U13Ref);
            public NodeRef<CMwNod> U20 => NodeRef.GetOrCreate(ref owner.U20Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> NodeRefs
        {
            get
            {
                foreach (var item in base.NodeRefs)
                {
                    yield return item;
                }

                // Keys U12, U13 and U20 are yielded in this fixed order after the base chunk's
                // pairs.
                yield return new("U12", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U12Ref));
                yield return new("U13", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U13Ref));
                yield return new("U20", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U20Ref));
            }
        }
    }

    /// <summary>
    /// 0x090C901C
    /// </summary>
    [SuppressMessage("Design", "CA1032")]
    [SuppressMessage("Style", "IDE1006")]
    public partial class Chunk090C901C : Chunk<CPlugCharPhyModel>, IVersionable
    {
        /// <summary>
        /// The view holds four CMwNod references: U07, U11, U12 and U13.
        /// </summary>
        public readonly struct NodeRefView
        {
            readonly Chunk090C901C owner;

            internal NodeRefView(Chunk090C901C owner) => this.owner = owner;

            public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);
            public NodeRef<CMwNod> U11 => NodeRef.GetOrCreate(ref owner.U11Ref);
            public NodeRef<CMwNod> U12 => NodeRef.GetOrCreate(ref owner.U12Ref);
            public NodeRef<CMwNod> U13 => NodeRef.GetOrCreate(ref owner.U13Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> NodeRefs
        {
            get
            {
                foreach (var item in base.NodeRefs)
                {
                    yield return item;
                }

                // Each yield creates the reference on first access, if needed, through the same
                // ref field the view uses, so either route can run first.
                yield return new("U07", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U07Ref));
                yield return new("U11", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U11Ref));
                yield return new("U12", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U12Ref));
                yield return new("U13", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref U13Ref));
            }
        }
    }
}
