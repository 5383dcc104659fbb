/*
 * Holds three optional references (a material, a shader and a function shader) for a motion track
 * node, and reads or writes them through one chunk. Each reference is kept in a NodeRef field. The
 * public properties resolve that field on get and replace it through NodeRef.SetEmbedded on set.
 * Deep cloning and reference enumeration work on the same three fields. The explicit interface
 * members at the end let callers that use the generic or per-game interfaces get and set the same
 * three values. Those setters reject objects that are not the matching concrete node class.
 */
#pragma warning disable CS0612
#pragma warning disable CS0618

using System;
using System.Collections.Generic;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// Each IMotionShaderMembers1 instantiation listed here has its three members implemented
/// explicitly below, and each of them forwards to Material, Shader or FuncShader.
/// </summary>
public class CMotionShader : CMotionTrack, IClass,
    IMotionShader,
    IMotionShaderMembers1<IFuncShaderTM10, IPlugMaterialTM10, IPlugShaderTM10>,
    IMotionShaderMembers1<IFuncShaderTMPU, IPlugMaterialTMPU, IPlugShaderTMPU>,
    IMotionShaderMembers1<IFuncShaderTMSX, IPlugMaterialTMSX, IPlugShaderTMSX>,
    IMotionShaderMembers1<IFuncShaderTMNESWC, IPlugMaterialTMNESWC, IPlugShaderTMNESWC>,
    IMotionShaderMembers1<IFuncShaderTMU, IPlugMaterialTMU, IPlugShaderTMU>,
    IMotionShaderMembers1<IFuncShaderVSK5, IPlugMaterialVSK5, IPlugShaderVSK5>,
    IMotionShaderMembers1<IFuncShaderTMF, IPlugMaterialTMF, IPlugShaderTMF>,
    IMotionShaderMembers1<IFuncShaderMP3, IPlugMaterialMP3, IPlugShaderMP3>,
    IMotionShaderMembers1<IFuncShaderTMT, IPlugMaterialTMT, IPlugShaderTMT>,
    IMotionShaderMembers1<IFuncShaderMP4, IPlugMaterialMP4, IPlugShaderMP4>
{
    /// <summary>
    /// Stays null until a setter, NodeRefView or EnumerateReferences creates it; the property
    /// getters return null while it is null, without creating it.
    /// </summary>
    private NodeRef<CPlugMaterial>? materialRef;
    private NodeRef<CPlugShader>? shaderRef;
    private NodeRef<CFuncShader>? funcShaderRef;

    /// <summary>
    /// Equals the id of this class's only chunk handled below, 0x0802B000.
    /// </summary>
    public static uint Id => 0x0802B000;

    /// <summary>
    /// Lets base-class code get the class id from an instance, through the static Id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// The setter passes the field by ref, so SetEmbedded may create or replace the NodeRef object,
    /// not just the node inside it.
    /// </summary>
    public CPlugMaterial? Material { get => materialRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialRef, value); }
    public CPlugShader? Shader { get => shaderRef?.Resolve(); set => NodeRef.SetEmbedded(ref shaderRef, value); }
    public CFuncShader? FuncShader { get => funcShaderRef?.Resolve(); set => NodeRef.SetEmbedded(ref funcShaderRef, value); }

    /// <summary>
    /// Builds a fresh view on each access; the view holds only the owner, so reading through it
    /// changes this instance's fields.
    /// </summary>
    public NodeRefView References => new NodeRefView(this);

    public CMotionShader()
    {
    }

    /// <summary>
    /// Only 0x0802B000 is handled here; any other id falls through to CMotionTrack's chunk factory.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0802B000 => new Chunk0802B000(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// Base fields are cloned first, then the three references. The cast assumes the clone is a
    /// CMotionShader and throws InvalidCastException otherwise.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var motionShader = (CMotionShader)clone;
        // Each reference is cloned through the context rather than copied, so the clone does not
        // share the same NodeRef object with this instance.
        motionShader.materialRef = context.Clone<NodeRef<CPlugMaterial>>(materialRef);
        motionShader.shaderRef = context.Clone<NodeRef<CPlugShader>>(shaderRef);
        motionShader.funcShaderRef = context.Clone<NodeRef<CFuncShader>>(funcShaderRef);
    }

    /// <summary>
    /// 0x0802B000 (TM10→MP4) — TMU+TM10+TMPU+TMSX+TMNESWC+VSK5+TMF+MP3+TMT+MP4
    /// </summary>
    public class Chunk0802B000 : Chunk<CMotionShader>
    {
        public override uint Id => 0x0802B000;
        /// <summary>
        /// One chunk layout serves every game listed here, so the three references are serialized
        /// the same way for all of them.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4;

        /// <summary>
        /// The chunk has no fields of its own, so only the base state is cloned.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The same method reads and writes. The order material, shader, then function shader is
        /// the on-disk layout, and reordering these calls would misalign existing files.
        /// </summary>
        public override void ReadWrite(CMotionShader n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugMaterial>(ref n.materialRef);

            // When writing with a material reference whose Kind is not Null, the shader slot is
            // written from a local copy of n.shaderRef, and n.shaderRef itself is not
            // changed. When reading, or when there is no material, the shader
            // reference goes through as usual.
            if (rw.Writer is not null && n.materialRef is not null && n.materialRef.Kind != NodeRefKind.Null)
            {
                NodeRef<CPlugShader>? shader = n.shaderRef;
                rw.NodeRef(ref shader);
                _ = shader?.CachedNode;
            }
            else
            {
                // On read, rw fills n.shaderRef directly, so the loaded reference ends up on the
                // node.
                rw.NodeRef(ref n.shaderRef);
            }

            // Runs after either branch, so the function shader slot always follows the shader
            // slot.
            rw.NodeRef(ref n.funcShaderRef);
        }
    }

    /// <summary>
    /// Offers non-null access to the three reference slots, in contrast to the nullable properties
    /// above.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CMotionShader owner;

        internal NodeRefView(CMotionShader owner) { this.owner = owner; }

        /// <summary>
        /// GetOrCreate takes the owner's field by ref. Reading any of these creates and stores an
        /// empty NodeRef on the owner when the field was null.
        /// </summary>
        public NodeRef<CPlugMaterial> Material => NodeRef.GetOrCreate(ref owner.materialRef);
        public NodeRef<CPlugShader> Shader => NodeRef.GetOrCreate(ref owner.shaderRef);
        public NodeRef<CFuncShader> FuncShader => NodeRef.GetOrCreate(ref owner.funcShaderRef);
    }

    /// <summary>
    /// Lazy iterator: it yields the base class's references first, then Material, Shader and
    /// FuncShader in that order. Each GetOrCreate runs only when its item is reached, and it
    /// creates a missing field on this node.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var kv in base.EnumerateReferences()) yield return kv;

        yield return new("Material", NodeRef.GetOrCreate(ref materialRef));
        yield return new("Shader", NodeRef.GetOrCreate(ref shaderRef));
        yield return new("FuncShader", NodeRef.GetOrCreate(ref funcShaderRef));
    }

    /// <summary>
    /// A null value returns null, which clears the reference through the setter. A non-null value
    /// that is not a T throws ArgumentException naming "value". For example, an IPlugMaterial
    /// implemented by some class other than CPlugMaterial is rejected.
    /// </summary>
    private static T? AsNode<T>(object? value) where T : class
    {
        if (value is null)
        {
            return null;
        }

        return value as T ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The interface getters return the concrete properties unchanged, and the setters narrow the
    /// incoming interface value to the concrete node class through AsNode.
    /// </summary>
    IFuncShader? IMotionShader.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterial? IMotionShader.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShader? IMotionShader.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    /// <summary>
    /// This triple and each one after it repeat one pattern for one game's interface set: get
    /// forwards to the shared property, and set goes through AsNode.
    /// </summary>
    IFuncShaderTM10? IMotionShaderMembers1<IFuncShaderTM10, IPlugMaterialTM10, IPlugShaderTM10>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTM10? IMotionShaderMembers1<IFuncShaderTM10, IPlugMaterialTM10, IPlugShaderTM10>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTM10? IMotionShaderMembers1<IFuncShaderTM10, IPlugMaterialTM10, IPlugShaderTM10>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderTMPU? IMotionShaderMembers1<IFuncShaderTMPU, IPlugMaterialTMPU, IPlugShaderTMPU>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTMPU? IMotionShaderMembers1<IFuncShaderTMPU, IPlugMaterialTMPU, IPlugShaderTMPU>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTMPU? IMotionShaderMembers1<IFuncShaderTMPU, IPlugMaterialTMPU, IPlugShaderTMPU>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderTMSX? IMotionShaderMembers1<IFuncShaderTMSX, IPlugMaterialTMSX, IPlugShaderTMSX>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTMSX? IMotionShaderMembers1<IFuncShaderTMSX, IPlugMaterialTMSX, IPlugShaderTMSX>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTMSX? IMotionShaderMembers1<IFuncShaderTMSX, IPlugMaterialTMSX, IPlugShaderTMSX>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderTMNESWC? IMotionShaderMembers1<IFuncShaderTMNESWC, IPlugMaterialTMNESWC, IPlugShaderTMNESWC>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTMNESWC? IMotionShaderMembers1<IFuncShaderTMNESWC, IPlugMaterialTMNESWC, IPlugShaderTMNESWC>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTMNESWC? IMotionShaderMembers1<IFuncShaderTMNESWC, IPlugMaterialTMNESWC, IPlugShaderTMNESWC>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderTMU? IMotionShaderMembers1<IFuncShaderTMU, IPlugMaterialTMU, IPlugShaderTMU>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTMU? IMotionShaderMembers1<IFuncShaderTMU, IPlugMaterialTMU, IPlugShaderTMU>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTMU? IMotionShaderMembers1<IFuncShaderTMU, IPlugMaterialTMU, IPlugShaderTMU>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderVSK5? IMotionShaderMembers1<IFuncShaderVSK5, IPlugMaterialVSK5, IPlugShaderVSK5>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialVSK5? IMotionShaderMembers1<IFuncShaderVSK5, IPlugMaterialVSK5, IPlugShaderVSK5>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderVSK5? IMotionShaderMembers1<IFuncShaderVSK5, IPlugMaterialVSK5, IPlugShaderVSK5>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderTMF? IMotionShaderMembers1<IFuncShaderTMF, IPlugMaterialTMF, IPlugShaderTMF>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTMF? IMotionShaderMembers1<IFuncShaderTMF, IPlugMaterialTMF, IPlugShaderTMF>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTMF? IMotionShaderMembers1<IFuncShaderTMF, IPlugMaterialTMF, IPlugShaderTMF>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderMP3? IMotionShaderMembers1<IFuncShaderMP3, IPlugMaterialMP3, IPlugShaderMP3>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialMP3? IMotionShaderMembers1<IFuncShaderMP3, IPlugMaterialMP3, IPlugShaderMP3>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderMP3? IMotionShaderMembers1<IFuncShaderMP3, IPlugMaterialMP3, IPlugShaderMP3>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    IFuncShaderTMT? IMotionShaderMembers1<IFuncShaderTMT, IPlugMaterialTMT, IPlugShaderTMT>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialTMT? IMotionShaderMembers1<IFuncShaderTMT, IPlugMaterialTMT, IPlugShaderTMT>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderTMT? IMotionShaderMembers1<IFuncShaderTMT, IPlugMaterialTMT, IPlugShaderTMT>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }

    /// <summary>
    /// Supporting another game version takes an extra interface in the class header plus a matching
    /// triple of forwarding members like this one.
    /// </summary>
    IFuncShaderMP4? IMotionShaderMembers1<IFuncShaderMP4, IPlugMaterialMP4, IPlugShaderMP4>.FuncShader { get => FuncShader; set => FuncShader = AsNode<CFuncShader>(value); }
    IPlugMaterialMP4? IMotionShaderMembers1<IFuncShaderMP4, IPlugMaterialMP4, IPlugShaderMP4>.Material { get => Material; set => Material = AsNode<CPlugMaterial>(value); }
    IPlugShaderMP4? IMotionShaderMembers1<IFuncShaderMP4, IPlugMaterialMP4, IPlugShaderMP4>.Shader { get => Shader; set => Shader = AsNode<CPlugShader>(value); }
}
