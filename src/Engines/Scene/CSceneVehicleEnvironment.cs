/*
 * Holds an optional list of material references for a GBX node and reads and writes it through two
 * chunks. Chunk0A033002 fills the private materials field directly, while Chunk0A033000 only reads
 * and writes one boolean. The same list is exposed in several ways: as the public property,
 * through a reference view, through reference enumeration, and through six interface-typed
 * Materials properties. All of these views read or replace that one field. Deep cloning passes the
 * field through the clone context.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// CSceneVehicleEnvironment (0x0A033000)
/// </summary>
public partial class CSceneVehicleEnvironment : CMwNod, IClass, ISceneVehicleEnvironment, ISceneVehicleEnvironmentMembers1<IPlugMaterialTMSX>, ISceneVehicleEnvironmentMembers1<IPlugMaterialTMNESWC>, ISceneVehicleEnvironmentMembers1<IPlugMaterialVSK5>, ISceneVehicleEnvironmentMembers1<IPlugMaterialTMF>, ISceneVehicleEnvironmentMembers1<IPlugMaterialTMPU>
{
    /// <summary>
    /// A null list means no materials were read or set, and every view below then returns null
    /// rather than an empty list.
    /// </summary>
    private NodeRefList<CPlugMaterial>? materials;

    public static uint Id => 0x0A033000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugMaterial>? Materials
    {
        get => materials;
        set => materials = value;
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// Yields the base node's references first, then one entry per material slot named by its
    /// index. For example, a two-item list adds "Materials[0]" and "Materials[1]", and a null list
    /// adds nothing.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (materials is not null)
        {
            for (var i = 0; i < materials.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"Materials[{i}]", materials.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast assumes the clone is the same type as this node; any other type throws
        // InvalidCastException.
        var c = (CSceneVehicleEnvironment)clone;
        c.materials = context.Clone(materials);
    }

    public CSceneVehicleEnvironment()
    {

    }

    /// <summary>
    /// Maps a chunk id to a new chunk instance. Unknown ids fall back to the base class so that
    /// inherited chunks still resolve.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0A033000 => new Chunk0A033000(),
        0x0A033002 => new Chunk0A033002(),
        _ => base.NewChunk(chunkId),
    };

    IReadOnlyList<IPlugMaterial>? ISceneVehicleEnvironment.Materials
    {
        get
        {
            if (Materials is not null)
            {
                // The null check happens only here, and the wrapper is handed the getter method
                // rather than the list itself.
                return new ScopedNodeList<CPlugMaterial, IPlugMaterial>(GetMaterialsInterfaceReferences, true, "Materials");
            }

            return null;
        }
        // Setting replaces the whole list with a new one built from the interface items, and
        // setting null clears it. Each of the other interface properties below does the same with
        // its own item type.
        set => Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterial>(value, false));
    }

    IReadOnlyList<IPlugMaterialTMPU>? ISceneVehicleEnvironmentMembers1<IPlugMaterialTMPU>.Materials
    {
        get
        {
            if (Materials is not null)
            {
                return new ScopedNodeList<CPlugMaterial, IPlugMaterialTMPU>(GetMaterialsInterfaceReferences, true, "Materials");
            }

            return null;
        }
        set => Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterialTMPU>(value, false));
    }

    IReadOnlyList<IPlugMaterialTMSX>? ISceneVehicleEnvironmentMembers1<IPlugMaterialTMSX>.Materials
    {
        get
        {
            if (Materials is not null)
            {
                return new ScopedNodeList<CPlugMaterial, IPlugMaterialTMSX>(GetMaterialsInterfaceReferences, true, "Materials");
            }

            return null;
        }
        set => Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterialTMSX>(value, false));
    }

    IReadOnlyList<IPlugMaterialTMNESWC>? ISceneVehicleEnvironmentMembers1<IPlugMaterialTMNESWC>.Materials
    {
        get
        {
            if (Materials is not null)
            {
                return new ScopedNodeList<CPlugMaterial, IPlugMaterialTMNESWC>(GetMaterialsInterfaceReferences, true, "Materials");
            }

            return null;
        }
        set => Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterialTMNESWC>(value, false));
    }

    IReadOnlyList<IPlugMaterialVSK5>? ISceneVehicleEnvironmentMembers1<IPlugMaterialVSK5>.Materials
    {
        get
        {
            if (Materials is not null)
            {
                return new ScopedNodeList<CPlugMaterial, IPlugMaterialVSK5>(GetMaterialsInterfaceReferences, true, "Materials");
            }

            return null;
        }
        set => Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterialVSK5>(value, false));
    }

    IReadOnlyList<IPlugMaterialTMF>? ISceneVehicleEnvironmentMembers1<IPlugMaterialTMF>.Materials
    {
        get
        {
            if (Materials is not null)
            {
                return new ScopedNodeList<CPlugMaterial, IPlugMaterialTMF>(GetMaterialsInterfaceReferences, true, "Materials");
            }

            return null;
        }
        set => Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterialTMF>(value, false));
    }

    /// <summary>
    /// This is the single getter passed to every interface-typed wrapper above, so all of them draw
    /// on the same field.
    /// </summary>
    internal NodeRefList<CPlugMaterial>? GetMaterialsInterfaceReferences() => Materials;

    public readonly partial struct NodeRefView
    {
        private readonly CSceneVehicleEnvironment owner;

        internal NodeRefView(CSceneVehicleEnvironment owner) => this.owner = owner;

        /// <summary>
        /// The null-conditional operator makes this null whenever the owner's list is null.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugMaterial>>? Materials => owner.materials?.References;
    }

    public partial class Chunk0A033000 : Chunk<CSceneVehicleEnvironment>
    {
        /// <summary>
        /// Read and written as one boolean; this class gives it no other use.
        /// </summary>
        public bool U01;

        public override uint Id => 0x0A033000;
        /// <summary>
        /// Tags the chunk for the same five game versions whose material interfaces the class
        /// implements.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.VSK5 | GameVersion.TMF;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk0A033000)clone;
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CSceneVehicleEnvironment n, GbxReaderWriter rw)
        {
            // Passing the field by ref lets one call both fill it and take its value.
            rw.Boolean(ref U01);
        }
    }

    public class Chunk0A033002 : Chunk<CSceneVehicleEnvironment>
    {
        public override uint Id => 0x0A033002;
        public override GameVersion GameVersion => GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.VSK5 | GameVersion.TMF;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CSceneVehicleEnvironment n, GbxReaderWriter rw)
        {
            // The result is assigned back to the field, so a list read from the stream replaces
            // the current one. This chunk keeps no data of its own and works entirely on the owner
            // node.
            n.materials = rw.ListNodeRef(n.materials);
        }
    }
}
