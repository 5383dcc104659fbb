/*
 * Models a shader-apply node whose state sits in private fields that chunk classes fill when
 * reading and emit when writing. NewChunk maps each chunk id to a nested chunk class, and that
 * chunk's ReadWrite moves a fixed sequence of fields through one GbxReaderWriter; chunk 0x00D
 * shows that one method serves both directions by branching on rw.Reader and rw.Writer. Several
 * uint fields are packed flag words, and the bool and int properties decode and re-encode slices
 * of ApplyField, ApplyField3 and LegacyMaterialFlags through BitHelper. Node references live in
 * NodeRef holders, which EnumerateReferences, DeepCloneFields and the NodeRefView struct all walk.
 * The explicit interface members expose the same storage under per-game interface types,
 * converting values on set and wrapping lists on get.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugShaderApply
/// </summary>
/// <remarks>ID: 0x09026000</remarks>
public partial class CPlugShaderApply : CPlugShaderGeneric, IClass, IPlugShaderApply, IPlugShaderApplyMembers3<IPlugBitmapAddressTM10>, IPlugShaderApplyMembers2<IPlugBitmapAddressTM10>, IPlugShaderApplyTM10, IPlugShaderApplyMembers3<IPlugBitmapAddressTMPU>, IPlugShaderApplyMembers2<IPlugBitmapAddressTMPU>, IPlugShaderApplyTMPU, IPlugShaderApplyMembers3<IPlugBitmapAddressTMSX>, IPlugShaderApplyMembers2<IPlugBitmapAddressTMSX>, IPlugShaderApplyTMSX, IPlugShaderApplyMembers3<IPlugBitmapAddressTMNESWC>, IPlugShaderApplyMembers2<IPlugBitmapAddressTMNESWC>, IPlugShaderApplyTMNESWC, IPlugShaderApplyTMU, IPlugShaderApplyMembers3<IPlugBitmapAddressVSK5>, IPlugShaderApplyVSK5, IPlugShaderApplyMembers3<IPlugBitmapAddressTMF>, IPlugShaderApplyTMF, IPlugShaderApplyMembers3<IPlugBitmapAddressMP3>, IPlugShaderApplyMP3, IPlugShaderApplyMembers1<IPlugBitmapAddressMP3>, IPlugShaderApplyMembers3<IPlugBitmapAddressTMT>, IPlugShaderApplyMembers5<IPlugBitmapApplyArrayTMT>, IPlugShaderApplyTMT, IPlugShaderApplyMembers1<IPlugBitmapAddressTMT>, IPlugShaderApplyMembers3<IPlugBitmapAddressMP4>, IPlugShaderApplyMembers5<IPlugBitmapApplyArrayMP4>, IPlugShaderApplyMP4, IPlugShaderApplyMembers1<IPlugBitmapAddressMP4>, IPlugShaderApplyMembers3<IPlugBitmapAddressTM2020>, IPlugShaderApplyMembers5<IPlugBitmapApplyArrayTM2020>, IPlugShaderApplyTM2020, IPlugShaderApplyMembers1<IPlugBitmapAddressTM2020>
{
	/// <summary>
	/// Ordered list of bitmap address references. Chunks 0x000, 0x001 and 0x002 replace it with
	/// what they read, and the constructor starts it as an empty list rather than null.
	/// </summary>
	private NodeRefList<CPlugBitmapAddress>? bitmapAddresses;
	/// <summary>
	/// Only chunk 0x001 touches this field, and it comes after the blend values and bitmap list of
	/// the inherited 0x000 layout.
	/// </summary>
	private uint legacyAlphaFlags;
	/// <summary>
	/// Shared target of chunks 0x003, 0x005 and 0x006, which all use the 0x003 layout, so whichever
	/// of them is read last wins.
	/// </summary>
	private uint legacyApplyField;
	private uint texOpConstant;
	/// <summary>
	/// Packed flag word behind BlendSrc through ForceAlphaToCoverage. Chunks 0x007 to 0x00A and
	/// 0x012 replace it whole, which overwrites any BlendSrc and BlendDst bits set earlier by chunk
	/// 0x000.
	/// </summary>
	private uint applyField;
	private uint applyField2;
	private uint applyField3;
	/// <summary>
	/// Filled by chunk 0x00C, which uses ListNodeRef_deprec rather than the ListNodeRef routine
	/// used for bitmapAddresses, so its stream form follows that routine.
	/// </summary>
	private NodeRefList<CPlugBitmapAddress>? unusedBitmapAddresses;
	/// <summary>
	/// Chunk 0x010 stores all eight bits of this byte, while chunk 0x00D only touches the upper
	/// four.
	/// </summary>
	private byte applyFlags;
	/// <summary>
	/// Stays null until chunk 0x011 reads it, the BitmapApplyArray setter stores through
	/// NodeRef.SetEmbedded, or GetOrCreate is handed this field by ref.
	/// </summary>
	private NodeRef<CPlugBitmapApplyArray>? bitmapApplyArrayRef;
	/// <summary>
	/// Set only by legacy chunk 0x09063000, whose layout otherwise matches 0x09063001.
	/// </summary>
	private uint legacyMaterialFlags0;
	/// <summary>
	/// Read as a signed Int32 by all three legacy chunks. The constructor default is 3.
	/// </summary>
	private int envMapTexOp;
	/// <summary>
	/// Every legacy chunk reads the five texture references below in this same order: Diffuse,
	/// LightMap, BumpMap, SelfIllum, EnvMap.
	/// </summary>
	private NodeRef<CPlugBitmapAddress>? diffuseRef;
	private NodeRef<CPlugBitmapAddress>? lightMapRef;
	private NodeRef<CPlugBitmapAddress>? bumpMapRef;
	private NodeRef<CPlugBitmapAddress>? selfIllumRef;
	private NodeRef<CPlugBitmapAddress>? envMapRef;
	/// <summary>
	/// Decoded by the LegacyMaterialFlags members. It is written by legacy chunks 0x09063001 and
	/// 0x09063002, not by 0x09063000.
	/// </summary>
	private uint legacyMaterialFlags;

	#region Properties

	#region ApplyField members

	/// <summary>
	/// Bits 0–4 of ApplyField, five bits wide. With either constructor default it reads 1. Chunk
	/// 0x000 also serializes it on its own as a full Int32.
	/// </summary>
	public int BlendSrc
	{
		get => BitHelper.GetBitRange(ApplyField, 0, 5);
		// The setter writes back through the ApplyField property, so only this slice changes and
		// the rest of the word is kept.
		set => ApplyField = BitHelper.SetBitRange(ApplyField, 0, 5, value);
	}

	/// <summary>
	/// Bits 5–9 of ApplyField, directly after BlendSrc. Chunk 0x000 reads it right after BlendSrc.
	/// </summary>
	public int BlendDst
	{
		get => BitHelper.GetBitRange(ApplyField, 5, 5);
		set => ApplyField = BitHelper.SetBitRange(ApplyField, 5, 5, value);
	}

	/// <summary>
	/// Bits 10–12. Bit 13 has no property here and survives only as part of the raw word.
	/// </summary>
	public int BlendOp
	{
		get => BitHelper.GetBitRange(ApplyField, 10, 3);
		set => ApplyField = BitHelper.SetBitRange(ApplyField, 10, 3, value);
	}

	/// <summary>
	/// Bits 14–21, eight bits wide. For example, the TM2020 default 0x06200001 has bit 21 set, so
	/// (0x06200001 &gt;&gt; 14) &amp; 0xFF gives 0x80, that is 128, while the other default
	/// 0x06000001 gives 0.
	/// </summary>
	public int AlphaRef
	{
		get => BitHelper.GetBitRange(ApplyField, 14, 8);
		set => ApplyField = BitHelper.SetBitRange(ApplyField, 14, 8, value);
	}

	/// <summary>
	/// Single flag at bit 22 of ApplyField.
	/// </summary>
	public bool BlendFromOpacityMap
	{
		get => BitHelper.GetBit(ApplyField, 22);
		set => ApplyField = BitHelper.SetBit(ApplyField, 22, value);
	}

	/// <summary>
	/// Single flag at bit 23 of ApplyField.
	/// </summary>
	public bool StencilToFillOnce
	{
		get => BitHelper.GetBit(ApplyField, 23);
		set => ApplyField = BitHelper.SetBit(ApplyField, 23, value);
	}

	/// <summary>
	/// Bits 24–26, three bits wide. Both constructor defaults carry 0x06 in their top byte, so this
	/// reads (0x06000001 &gt;&gt; 24) &amp; 7 = 6.
	/// </summary>
	public int AlphaCmpPass
	{
		get => BitHelper.GetBitRange(ApplyField, 24, 3);
		set => ApplyField = BitHelper.SetBitRange(ApplyField, 24, 3, value);
	}

	/// <summary>
	/// Bit 27. This is separate from ForceAlphaToCoverage at bit 30, and either can be set without
	/// the other.
	/// </summary>
	public bool AlphaToCoverage
	{
		get => BitHelper.GetBit(ApplyField, 27);
		set => ApplyField = BitHelper.SetBit(ApplyField, 27, value);
	}

	/// <summary>
	/// Single flag at bit 28 of ApplyField.
	/// </summary>
	public bool ForceIsAlphaBlend
	{
		get => BitHelper.GetBit(ApplyField, 28);
		set => ApplyField = BitHelper.SetBit(ApplyField, 28, value);
	}

	/// <summary>
	/// Exposed as an int range of width one over bit 29, so its values are 0 and 1.
	/// </summary>
	public int ShadingSpace
	{
		get => BitHelper.GetBitRange(ApplyField, 29, 1);
		set => ApplyField = BitHelper.SetBitRange(ApplyField, 29, 1, value);
	}

	/// <summary>
	/// Bit 30. Bit 31 has no property and is kept only through the raw ApplyField.
	/// </summary>
	public bool ForceAlphaToCoverage
	{
		get => BitHelper.GetBit(ApplyField, 30);
		set => ApplyField = BitHelper.SetBit(ApplyField, 30, value);
	}

	#endregion

	#region ApplyField3 members

	/// <summary>
	/// Bits 14–17 of ApplyField3. The constructor default 2 sets only bit 1, so on a new node this
	/// reads 0.
	/// </summary>
	public int BlendDisableRTMask
	{
		get => BitHelper.GetBitRange(ApplyField3, 14, 4);
		set => ApplyField3 = BitHelper.SetBitRange(ApplyField3, 14, 4, value);
	}

	#endregion

	#region LegacyMaterialFlags members

	/// <summary>
	/// Bit 0 of LegacyMaterialFlags, not LegacyMaterialFlags0. The default 48 sets only bits 4 and
	/// 5, so this flag and the next three start false.
	/// </summary>
	public bool IsFrameAdditive
	{
		get => BitHelper.GetBit(LegacyMaterialFlags, 0);
		set => LegacyMaterialFlags = BitHelper.SetBit(LegacyMaterialFlags, 0, value);
	}

	/// <summary>
	/// Bit 1 of LegacyMaterialFlags.
	/// </summary>
	public bool HasOpacityInVertexColors
	{
		get => BitHelper.GetBit(LegacyMaterialFlags, 1);
		set => LegacyMaterialFlags = BitHelper.SetBit(LegacyMaterialFlags, 1, value);
	}

	/// <summary>
	/// Bit 2 of LegacyMaterialFlags.
	/// </summary>
	public bool HasOpacityInDiffuse
	{
		get => BitHelper.GetBit(LegacyMaterialFlags, 2);
		set => LegacyMaterialFlags = BitHelper.SetBit(LegacyMaterialFlags, 2, value);
	}

	/// <summary>
	/// Bit 3 of LegacyMaterialFlags.
	/// </summary>
	public bool HasShinynessInDiffuse
	{
		get => BitHelper.GetBit(LegacyMaterialFlags, 3);
		set => LegacyMaterialFlags = BitHelper.SetBit(LegacyMaterialFlags, 3, value);
	}

	/// <summary>
	/// Bit 4, one of the two bits set by the default value 48.
	/// </summary>
	public bool DoesEnvMapUseShinyness
	{
		get => BitHelper.GetBit(LegacyMaterialFlags, 4);
		set => LegacyMaterialFlags = BitHelper.SetBit(LegacyMaterialFlags, 4, value);
	}

	/// <summary>
	/// Bit 5, the other bit in 48 = 0b110000.
	/// </summary>
	public bool DoesSpecularUseShinyness
	{
		get => BitHelper.GetBit(LegacyMaterialFlags, 5);
		set => LegacyMaterialFlags = BitHelper.SetBit(LegacyMaterialFlags, 5, value);
	}

	#endregion

	#endregion

	#region CMwNod

	/// <summary>
	/// Class id of this node type. It is static and declared with new, so each class keeps its own
	/// value, while GetId reports it through the virtual path.
	/// </summary>
	public static new uint Id => 0x0902_6000;

	/// <summary>
	/// Lets code that holds a CMwNod reference get this class's id, because the static Id cannot be
	/// overridden.
	/// </summary>
	internal override uint GetId() => Id;

	#endregion

	#region Ref members

	/// <summary>
	/// [Chunk 0x09026000 until 0x09026002]
	/// </summary>
	public NodeRefList<CPlugBitmapAddress>? BitmapAddresses { get => bitmapAddresses; set => bitmapAddresses = value; }

	#endregion

	#region Chunk properties

	/// <summary>
	/// [Chunk 0x09026001]
	/// </summary>
	public uint LegacyAlphaFlags { get => legacyAlphaFlags; set => legacyAlphaFlags = value; }

	/// <summary>
	/// [Chunk 0x09026003, 0x09026005, 0x09026006]
	/// </summary>
	public uint LegacyApplyField { get => legacyApplyField; set => legacyApplyField = value; }

	/// <summary>
	/// [Chunk 0x09026004]
	/// </summary>
	public uint TexOpConstant { get => texOpConstant; set => texOpConstant = value; }

	/// <summary>
	/// [Chunk 0x09026007, 0x09026008, 0x09026009, 0x0902600a]
	/// </summary>
	public uint ApplyField { get => applyField; set => applyField = value; }

	/// <summary>
	/// [Chunk 0x09026008, 0x09026009, 0x0902600a]
	/// </summary>
	public uint ApplyField2 { get => applyField2; set => applyField2 = value; }

	/// <summary>
	/// [Chunk 0x09026009, 0x0902600a]
	/// </summary>
	public uint ApplyField3 { get => applyField3; set => applyField3 = value; }

	/// <summary>
	/// [Chunk 0x0902600c]
	/// </summary>
	public NodeRefList<CPlugBitmapAddress>? UnusedBitmapAddresses { get => unusedBitmapAddresses; set => unusedBitmapAddresses = value; }

	/// <summary>
	/// [Chunk 0x0902600d, 0x09026010]
	/// </summary>
	public byte ApplyFlags { get => applyFlags; set => applyFlags = value; }

	/// <summary>
	/// [Chunk 0x09026011]
	/// </summary>
	public CPlugBitmapApplyArray? BitmapApplyArray { get => bitmapApplyArrayRef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapApplyArrayRef, value); }

	#endregion

	#region Legacy Chunk properties

	/// <summary>
	/// [Chunk 0x09063000]
	/// </summary>
	public uint LegacyMaterialFlags0 { get => legacyMaterialFlags0; set => legacyMaterialFlags0 = value; }

	/// <summary>
	/// [Chunk 0x09063000, 0x09063001, 0x09063002]
	/// </summary>
	public int EnvMapTexOp { get => envMapTexOp; set => envMapTexOp = value; }

	/// <summary>
	/// [Chunk 0x09063000, 0x09063001, 0x09063002]
	/// </summary>
	public CPlugBitmapAddress? Diffuse { get => diffuseRef?.Resolve(); set => NodeRef.SetEmbedded(ref diffuseRef, value); }

	/// <summary>
	/// [Chunk 0x09063000, 0x09063001, 0x09063002]
	/// </summary>
	public CPlugBitmapAddress? LightMap { get => lightMapRef?.Resolve(); set => NodeRef.SetEmbedded(ref lightMapRef, value); }

	/// <summary>
	/// [Chunk 0x09063000, 0x09063001, 0x09063002]
	/// </summary>
	public CPlugBitmapAddress? BumpMap { get => bumpMapRef?.Resolve(); set => NodeRef.SetEmbedded(ref bumpMapRef, value); }

	/// <summary>
	/// [Chunk 0x09063000, 0x09063001, 0x09063002]
	/// </summary>
	public CPlugBitmapAddress? SelfIllum { get => selfIllumRef?.Resolve(); set => NodeRef.SetEmbedded(ref selfIllumRef, value); }

	/// <summary>
	/// [Chunk 0x09063000, 0x09063001, 0x09063002]
	/// </summary>
	public CPlugBitmapAddress? EnvMap { get => envMapRef?.Resolve(); set => NodeRef.SetEmbedded(ref envMapRef, value); }

	/// <summary>
	/// [Chunk 0x09063001, 0x09063002]
	/// </summary>
	public uint LegacyMaterialFlags { get => legacyMaterialFlags; set => legacyMaterialFlags = value; }

	#endregion

	#region Comparers

	/// <summary>
	/// Gets the reference table.
	/// </summary>
	public NodeRefView References => new(this);

	/// <summary>
	/// Enumerates all <see cref="NodeRef"/>s.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		// Ancestor references are yielded first, so the names from this class follow them in the
		// sequence.
		foreach (var pair in base.EnumerateReferences())
		{
			yield return pair;
		}

		// A null list yields nothing, the same as an empty one.
		if (bitmapAddresses is not null)
		{
			for (var i = 0; i < bitmapAddresses.Count; i++)
			{
				// Each entry's name carries its index; for example, the third address is named
				// BitmapAddresses[2].
				yield return new("BitmapAddresses[" + i + "]", bitmapAddresses.Get(i));
			}
		}

		if (unusedBitmapAddresses is not null)
		{
			for (var i = 0; i < unusedBitmapAddresses.Count; i++)
			{
				yield return new("UnusedBitmapAddresses[" + i + "]", unusedBitmapAddresses.Get(i));
			}
		}

		// Unlike list entries, these six single references are yielded unconditionally, even when
		// unset. Each field is passed by ref, so GetOrCreate can store a holder into it during
		// enumeration.
		yield return new("BitmapApplyArray", NodeRef.GetOrCreate(ref bitmapApplyArrayRef));
		yield return new("Diffuse", NodeRef.GetOrCreate(ref diffuseRef));
		yield return new("LightMap", NodeRef.GetOrCreate(ref lightMapRef));
		yield return new("BumpMap", NodeRef.GetOrCreate(ref bumpMapRef));
		yield return new("SelfIllum", NodeRef.GetOrCreate(ref selfIllumRef));
		yield return new("EnvMap", NodeRef.GetOrCreate(ref envMapRef));
	}

	/// <summary>
	/// Copies this class's fields onto a clone after the ancestor copy. The clone must be a
	/// CPlugShaderApply, or the cast below throws InvalidCastException.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		var n = (CPlugShaderApply)clone;

		// Every field, value or reference, goes through context.Clone, so the context decides how
		// the lists and reference holders are duplicated.
		n.bitmapAddresses = context.Clone(bitmapAddresses);
		n.legacyAlphaFlags = context.Clone(legacyAlphaFlags);
		n.legacyApplyField = context.Clone(legacyApplyField);
		n.texOpConstant = context.Clone(texOpConstant);
		n.applyField = context.Clone(applyField);
		n.applyField2 = context.Clone(applyField2);
		n.applyField3 = context.Clone(applyField3);
		n.unusedBitmapAddresses = context.Clone(unusedBitmapAddresses);
		n.applyFlags = context.Clone(applyFlags);
		n.bitmapApplyArrayRef = context.Clone(bitmapApplyArrayRef);
		n.legacyMaterialFlags0 = context.Clone(legacyMaterialFlags0);
		n.envMapTexOp = context.Clone(envMapTexOp);
		n.diffuseRef = context.Clone(diffuseRef);
		n.lightMapRef = context.Clone(lightMapRef);
		n.bumpMapRef = context.Clone(bumpMapRef);
		n.selfIllumRef = context.Clone(selfIllumRef);
		n.envMapRef = context.Clone(envMapRef);
		n.legacyMaterialFlags = context.Clone(legacyMaterialFlags);
	}

	#endregion

	#region Constructors

	/// <summary>
	/// Passes GameVersion.Unspecified, which takes the non-TM2020 branch of the defaults below.
	/// </summary>
	public CPlugShaderApply() : this(GameVersion.Unspecified) { }

	/// <summary>
	/// Seeds default values. The gameVersion argument only changes applyField and applyField2.
	/// </summary>
	public CPlugShaderApply(GameVersion gameVersion)
	{
		BlendSrc = 1;

		// Both lists start empty rather than null, so NodeRefView's list properties return
		// non-null lists on a new node.
		bitmapAddresses = [];
		// Chunk 0x004 overwrites this default when it is present in the stream.
		texOpConstant = 0x01010101;

		// TM2020 differs in bit 21 of applyField, which makes AlphaRef 128 instead of 0, and in
		// applyField2.
		if (gameVersion == GameVersion.TM2020)
		{
			applyField = 0x06200001;
			applyField2 = 0x007F807F;
		}
		else
		{
			// Decodes as BlendSrc 1, BlendDst 0 and AlphaCmpPass 6, with every other ApplyField
			// property at zero or false.
			applyField = 0x06000001;
			applyField2 = 0x007F007F;
		}

		applyField3 = 2;
		unusedBitmapAddresses = [];
		envMapTexOp = 3;
		legacyMaterialFlags = 48; // env map and specular use shinyness

	}

	#endregion

	/// <summary>
	/// Maps a chunk id read from the stream to a fresh chunk instance. Ids not listed, such as
	/// 0x0902600B, 0x0902600E and 0x0902600F, go to the ancestor's NewChunk. The 0x09063xxx legacy
	/// ids are also handled here.
	/// </summary>
	internal override IChunk? NewChunk(uint chunkId)
	{
		return chunkId switch
		{
			0x0902_6000 => new Chunk09026000(),
			0x0902_6001 => new Chunk09026001(),
			0x0902_6002 => new Chunk09026002(),
			0x0902_6003 => new Chunk09026003(),
			0x0902_6004 => new Chunk09026004(),
			0x0902_6005 => new Chunk09026005(),
			0x0902_6006 => new Chunk09026006(),
			0x0902_6007 => new Chunk09026007(),
			0x0902_6008 => new Chunk09026008(),
			0x0902_6009 => new Chunk09026009(),
			0x0902_600A => new Chunk0902600A(),
			0x0902_600C => new Chunk0902600C(),
			0x0902_600D => new Chunk0902600D(),
			0x0902_6010 => new Chunk09026010(),
			0x0902_6011 => new Chunk09026011(),
			0x0902_6012 => new Chunk09026012(),
			0x0906_3000 => new Chunk09063000(),
			0x0906_3001 => new Chunk09063001(),
			0x0906_3002 => new Chunk09063002(),
			_ => base.NewChunk(chunkId)
		};
	}

	#region Interface implementations

	/// <summary>
	/// Each list getter wraps a ScopedNodeList around a method delegate rather than the list
	/// itself, and returns null when the list is null. Each setter builds a new NodeRefList from
	/// the items and replaces the stored list object, and null clears it.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTM10>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTM10>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTM10>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTM10>(value, false));
	}

	/// <summary>
	/// Single-reference setters accept null to clear the reference. Any value that is not a
	/// CPlugBitmapAddress raises ArgumentException instead of being stored.
	/// </summary>
	Interfaces.Plug.IPlugBitmapAddressTM10? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTM10>.BumpMap { get => BumpMap; set => BumpMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTM10? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTM10>.Diffuse { get => Diffuse; set => Diffuse = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTM10? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTM10>.EnvMap { get => EnvMap; set => EnvMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// FuncShader, Passes and SolidWiredApply are ancestor members. These wrappers only convert
	/// between them and the per-game interface types, with the same null and ArgumentException
	/// rules as above.
	/// </summary>
	Interfaces.Function.IFuncShaderTM10? Interfaces.Plug.IPlugShaderApplyTM10.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTM10? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTM10>.LightMap { get => LightMap; set => LightMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// Same wrapping as BitmapAddresses, but over the ancestor's Passes through
	/// GetPassesInterfaceReferences.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTM10>? Interfaces.Plug.IPlugShaderApplyTM10.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTM10>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTM10>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTM10? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTM10>.SelfIllum { get => SelfIllum; set => SelfIllum = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapApplyTM10? Interfaces.Plug.IPlugShaderApplyTM10.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// The TMPU block repeats the TM10 block with a different interface type argument, and every
	/// member maps to the same fields.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTMPU>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTMPU>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMPU>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMPU>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTMPU? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMPU>.BumpMap { get => BumpMap; set => BumpMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMPU? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMPU>.Diffuse { get => Diffuse; set => Diffuse = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMPU? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMPU>.EnvMap { get => EnvMap; set => EnvMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Function.IFuncShaderTMPU? Interfaces.Plug.IPlugShaderApplyTMPU.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMPU? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMPU>.LightMap { get => LightMap; set => LightMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTMPU>? Interfaces.Plug.IPlugShaderApplyTMPU.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMPU>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMPU>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTMPU? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMPU>.SelfIllum { get => SelfIllum; set => SelfIllum = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapApplyTMPU? Interfaces.Plug.IPlugShaderApplyTMPU.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// TMSX repeats the same members again.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTMSX>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTMSX>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMSX>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMSX>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTMSX? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMSX>.BumpMap { get => BumpMap; set => BumpMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMSX? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMSX>.Diffuse { get => Diffuse; set => Diffuse = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMSX? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMSX>.EnvMap { get => EnvMap; set => EnvMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Function.IFuncShaderTMSX? Interfaces.Plug.IPlugShaderApplyTMSX.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMSX? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMSX>.LightMap { get => LightMap; set => LightMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTMSX>? Interfaces.Plug.IPlugShaderApplyTMSX.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMSX>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMSX>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTMSX? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMSX>.SelfIllum { get => SelfIllum; set => SelfIllum = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapApplyTMSX? Interfaces.Plug.IPlugShaderApplyTMSX.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// TMNESWC is the last set to expose Diffuse, LightMap, BumpMap, SelfIllum and EnvMap. None of
	/// the later blocks expose these legacy texture references.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTMNESWC>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTMNESWC>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMNESWC>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMNESWC>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTMNESWC? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMNESWC>.BumpMap { get => BumpMap; set => BumpMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMNESWC? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMNESWC>.Diffuse { get => Diffuse; set => Diffuse = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMNESWC? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMNESWC>.EnvMap { get => EnvMap; set => EnvMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Function.IFuncShaderTMNESWC? Interfaces.Plug.IPlugShaderApplyTMNESWC.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapAddressTMNESWC? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMNESWC>.LightMap { get => LightMap; set => LightMap = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTMNESWC>? Interfaces.Plug.IPlugShaderApplyTMNESWC.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMNESWC>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMNESWC>(value, false));
	}

	Interfaces.Plug.IPlugBitmapAddressTMNESWC? Interfaces.Plug.IPlugShaderApplyMembers2<Interfaces.Plug.IPlugBitmapAddressTMNESWC>.SelfIllum { get => SelfIllum; set => SelfIllum = value is null ? null : value as CPlugBitmapAddress ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Plug.IPlugBitmapApplyTMNESWC? Interfaces.Plug.IPlugShaderApplyTMNESWC.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// TMU exposes only the ancestor members, not BitmapAddresses.
	/// </summary>
	Interfaces.Function.IFuncShaderTMU? Interfaces.Plug.IPlugShaderApplyTMU.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTMU>? Interfaces.Plug.IPlugShaderApplyTMU.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMU>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMU>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyTMU? Interfaces.Plug.IPlugShaderApplyTMU.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// From VSK5 on, BitmapAddresses is exposed again, but the legacy texture references are not.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressVSK5>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressVSK5>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressVSK5>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressVSK5>(value, false));
	}

	Interfaces.Function.IFuncShaderVSK5? Interfaces.Plug.IPlugShaderApplyVSK5.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassVSK5>? Interfaces.Plug.IPlugShaderApplyVSK5.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassVSK5>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassVSK5>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyVSK5? Interfaces.Plug.IPlugShaderApplyVSK5.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTMF>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTMF>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMF>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMF>(value, false));
	}

	Interfaces.Function.IFuncShaderTMF? Interfaces.Plug.IPlugShaderApplyTMF.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTMF>? Interfaces.Plug.IPlugShaderApplyTMF.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMF>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMF>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyTMF? Interfaces.Plug.IPlugShaderApplyTMF.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressMP3>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressMP3>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP3>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP3>(value, false));
	}

	Interfaces.Function.IFuncShaderMP3? Interfaces.Plug.IPlugShaderApplyMP3.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassMP3>? Interfaces.Plug.IPlugShaderApplyMP3.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassMP3>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassMP3>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyMP3? Interfaces.Plug.IPlugShaderApplyMP3.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// MP3 adds UnusedBitmapAddresses, wrapped like BitmapAddresses but through
	/// GetUnusedBitmapAddressesInterfaceReferences.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressMP3>? Interfaces.Plug.IPlugShaderApplyMembers1<Interfaces.Plug.IPlugBitmapAddressMP3>.UnusedBitmapAddresses
	{
		get => UnusedBitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP3>(GetUnusedBitmapAddressesInterfaceReferences, true, nameof(UnusedBitmapAddresses)) : null;
		set => UnusedBitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP3>(value, false));
	}

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTMT>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTMT>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMT>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMT>(value, false));
	}

	/// <summary>
	/// BitmapApplyArray is exposed only for TMT, MP4 and TM2020. Its setter stores through the
	/// BitmapApplyArray property and therefore through NodeRef.SetEmbedded.
	/// </summary>
	Interfaces.Plug.IPlugBitmapApplyArrayTMT? Interfaces.Plug.IPlugShaderApplyMembers5<Interfaces.Plug.IPlugBitmapApplyArrayTMT>.BitmapApplyArray { get => BitmapApplyArray; set => BitmapApplyArray = value is null ? null : value as CPlugBitmapApplyArray ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Function.IFuncShaderTMT? Interfaces.Plug.IPlugShaderApplyTMT.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTMT>? Interfaces.Plug.IPlugShaderApplyTMT.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMT>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTMT>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyTMT? Interfaces.Plug.IPlugShaderApplyTMT.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTMT>? Interfaces.Plug.IPlugShaderApplyMembers1<Interfaces.Plug.IPlugBitmapAddressTMT>.UnusedBitmapAddresses
	{
		get => UnusedBitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMT>(GetUnusedBitmapAddressesInterfaceReferences, true, nameof(UnusedBitmapAddresses)) : null;
		set => UnusedBitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTMT>(value, false));
	}

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressMP4>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressMP4>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP4>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP4>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyArrayMP4? Interfaces.Plug.IPlugShaderApplyMembers5<Interfaces.Plug.IPlugBitmapApplyArrayMP4>.BitmapApplyArray { get => BitmapApplyArray; set => BitmapApplyArray = value is null ? null : value as CPlugBitmapApplyArray ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Function.IFuncShaderMP4? Interfaces.Plug.IPlugShaderApplyMP4.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassMP4>? Interfaces.Plug.IPlugShaderApplyMP4.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassMP4>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassMP4>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyMP4? Interfaces.Plug.IPlugShaderApplyMP4.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressMP4>? Interfaces.Plug.IPlugShaderApplyMembers1<Interfaces.Plug.IPlugBitmapAddressMP4>.UnusedBitmapAddresses
	{
		get => UnusedBitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP4>(GetUnusedBitmapAddressesInterfaceReferences, true, nameof(UnusedBitmapAddresses)) : null;
		set => UnusedBitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressMP4>(value, false));
	}

	/// <summary>
	/// TM2020 exposes the same member set as TMT and MP4.
	/// </summary>
	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTM2020>? Interfaces.Plug.IPlugShaderApplyMembers3<Interfaces.Plug.IPlugBitmapAddressTM2020>.BitmapAddresses
	{
		get => BitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTM2020>(GetBitmapAddressesInterfaceReferences, true, nameof(BitmapAddresses)) : null;
		set => BitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTM2020>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyArrayTM2020? Interfaces.Plug.IPlugShaderApplyMembers5<Interfaces.Plug.IPlugBitmapApplyArrayTM2020>.BitmapApplyArray { get => BitmapApplyArray; set => BitmapApplyArray = value is null ? null : value as CPlugBitmapApplyArray ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	Interfaces.Function.IFuncShaderTM2020? Interfaces.Plug.IPlugShaderApplyTM2020.FuncShader { get => FuncShader; set => FuncShader = value is null ? null : value as Function.CFuncShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugShaderPassTM2020>? Interfaces.Plug.IPlugShaderApplyTM2020.Passes
	{
		get => Passes is not null ? new ScopedNodeList<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTM2020>(GetPassesInterfaceReferences, true, nameof(Passes)) : null;
		set => Passes = value is null ? null : new NodeRefList<CPlugShaderPass>(NodeInterfaceReferences.ToNodes<CPlugShaderPass, Interfaces.Plug.IPlugShaderPassTM2020>(value, false));
	}

	Interfaces.Plug.IPlugBitmapApplyTM2020? Interfaces.Plug.IPlugShaderApplyTM2020.SolidWiredApply { get => SolidWiredApply; set => SolidWiredApply = value is null ? null : value as CPlugBitmapApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<Interfaces.Plug.IPlugBitmapAddressTM2020>? Interfaces.Plug.IPlugShaderApplyMembers1<Interfaces.Plug.IPlugBitmapAddressTM2020>.UnusedBitmapAddresses
	{
		get => UnusedBitmapAddresses is not null ? new ScopedNodeList<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTM2020>(GetUnusedBitmapAddressesInterfaceReferences, true, nameof(UnusedBitmapAddresses)) : null;
		set => UnusedBitmapAddresses = value is null ? null : new NodeRefList<CPlugBitmapAddress>(NodeInterfaceReferences.ToNodes<CPlugBitmapAddress, Interfaces.Plug.IPlugBitmapAddressTM2020>(value, false));
	}

	/// <summary>
	/// Delegate targets handed to ScopedNodeList. Each returns the list stored at the time of the
	/// call, which may be null.
	/// </summary>
	internal NodeRefList<CPlugBitmapAddress>? GetBitmapAddressesInterfaceReferences() => BitmapAddresses;

	internal NodeRefList<CPlugBitmapAddress>? GetUnusedBitmapAddressesInterfaceReferences() => UnusedBitmapAddresses;

	#endregion

	#region Structs

	/// <summary>
	/// Typed view of the raw NodeRef holders, created fresh by References. It stores only the
	/// owner, so it reads the current fields rather than a snapshot.
	/// </summary>
	public readonly struct NodeRefView
	{
		private readonly CPlugShaderApply owner;

		internal NodeRefView(CPlugShaderApply owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Null when the owner's list is null; otherwise the holders inside that list.
		/// </summary>
		public IReadOnlyList<NodeRef<CPlugBitmapAddress>>? BitmapAddresses => owner.bitmapAddresses?.References;

		public IReadOnlyList<NodeRef<CPlugBitmapAddress>>? UnusedBitmapAddresses => owner.unusedBitmapAddresses?.References;

		/// <summary>
		/// Passes the owner's field by ref, so GetOrCreate can store a holder into the owner node.
		/// </summary>
		public NodeRef<CPlugBitmapApplyArray> BitmapApplyArray => NodeRef.GetOrCreate(ref owner.bitmapApplyArrayRef);

		public NodeRef<CPlugBitmapAddress> Diffuse => NodeRef.GetOrCreate(ref owner.diffuseRef);

		public NodeRef<CPlugBitmapAddress> LightMap => NodeRef.GetOrCreate(ref owner.lightMapRef);

		public NodeRef<CPlugBitmapAddress> BumpMap => NodeRef.GetOrCreate(ref owner.bumpMapRef);

		public NodeRef<CPlugBitmapAddress> SelfIllum => NodeRef.GetOrCreate(ref owner.selfIllumRef);

		public NodeRef<CPlugBitmapAddress> EnvMap => NodeRef.GetOrCreate(ref owner.envMapRef);

		/// <summary>
		/// The cast selects CPlugShader's References view instead of this class's. Without it,
		/// owner.References would return this struct and FuncShader would call itself without end.
		/// </summary>
		public NodeRef<Function.CFuncShader> FuncShader => ((CPlugShader)owner).References.FuncShader;

		/// <summary>
		/// The remaining ancestor references and lists are forwarded the same way and return
		/// whatever the ancestor view returns.
		/// </summary>
		public IReadOnlyList<NodeRef<CPlugShaderPass>> Passes => ((CPlugShader)owner).References.Passes;

		public NodeRef<CPlugBitmapApply> SolidWiredApply => ((CPlugShader)owner).References.SolidWiredApply;

		public NodeRef<CPlugMaterialFx> MaterialFx => ((CPlugShader)owner).References.MaterialFx;

		public IReadOnlyList<NodeRef<CPlugShader>> LegacyCustomShaders => ((CPlugShader)owner).References.LegacyCustomShaders;

		public NodeRef<CPlugFileGPUV> GPU => ((CPlugShader)owner).References.GPU;
	}

	#endregion

	#region Chunks

	#region 0x000 chunk

	/// <summary>
	/// CPlugShaderApply 0x000 chunk
	/// </summary>
	public class Chunk09026000 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_6000;

		/// <summary>
		/// Chunks that hold no state of their own only forward to the ancestor copy.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Layout: BlendSrc and BlendDst as two Int32 values, then the bitmap address list. The two
		/// ints pass through the bit-field properties, so on read they land in bits 0–9 of
		/// ApplyField, and on write they are taken back out of it.
		/// </summary>
		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			n.BlendSrc = rw.Int32(n.BlendSrc);
			n.BlendDst = rw.Int32(n.BlendDst);

			// On read, the returned list replaces the field, dropping the constructor's empty
			// list.
			n.bitmapAddresses = rw.ListNodeRef(n.bitmapAddresses);
		}
	}

	#endregion

	#region 0x001 chunk

	/// <summary>
	/// CPlugShaderApply 0x001 chunk
	/// </summary>
	public class Chunk09026001 : Chunk09026000
	{
		public override uint Id => 0x0902_6001;
		/// <summary>
		/// The GameVersion overrides name the games a chunk is tagged for. Chunks without an
		/// override keep the ancestor's value.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Extends the 0x000 layout. base.ReadWrite must run first so the blend values and list
		/// come before the alpha flags in the stream.
		/// </summary>
		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			base.ReadWrite(n, rw);

			rw.DataUInt32(ref n.legacyAlphaFlags);
		}
	}

	#endregion

	#region 0x002 chunk

	/// <summary>
	/// CPlugShaderApply 0x002 chunk
	/// </summary>
	public class Chunk09026002 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_6002;
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Carries only the address list, without the blend values of chunk 0x000.
			n.bitmapAddresses = rw.ListNodeRef(n.bitmapAddresses);
		}
	}

	#endregion

	#region 0x003 chunk

	/// <summary>
	/// CPlugShaderApply 0x003 chunk
	/// </summary>
	public class Chunk09026003 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_6003;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// A single uint. Chunks 0x005 and 0x006 inherit this exact layout and differ only in
			// id.
			rw.DataUInt32(ref n.legacyApplyField);
		}
	}

	#endregion

	#region 0x004 chunk

	/// <summary>
	/// CPlugShaderApply 0x004 chunk
	/// </summary>
	public class Chunk09026004 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_6004;
		public override GameVersion GameVersion => GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// A single uint into texOpConstant. The constructor default stays if this chunk is
			// absent.
			rw.DataUInt32(ref n.texOpConstant);
		}
	}

	#endregion

	#region 0x005 chunk

	/// <summary>
	/// CPlugShaderApply 0x005 chunk
	/// </summary>
	public class Chunk09026005 : Chunk09026003
	{
		/// <summary>
		/// Has no ReadWrite override, so the 0x003 layout is used unchanged.
		/// </summary>
		public override uint Id => 0x0902_6005;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}
	}

	#endregion

	#region 0x006 chunk

	/// <summary>
	/// CPlugShaderApply 0x006 chunk
	/// </summary>
	public class Chunk09026006 : Chunk09026003
	{
		public override uint Id => 0x0902_6006;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}
	}

	#endregion

	#region 0x007 chunk

	/// <summary>
	/// CPlugShaderApply 0x007 chunk
	/// </summary>
	public class Chunk09026007 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_6007;
		public override GameVersion GameVersion => GameVersion.VSK5;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Replaces all of ApplyField, including bits set through BlendSrc and BlendDst by an
			// earlier chunk 0x000.
			rw.DataUInt32(ref n.applyField);
		}
	}

	#endregion

	#region 0x008 chunk

	/// <summary>
	/// CPlugShaderApply 0x008 chunk
	/// </summary>
	public class Chunk09026008 : Chunk09026007
	{
		public override uint Id => 0x0902_6008;
		public override GameVersion GameVersion => GameVersion.TMF;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Reads the 0x007 part first, so the stream order is applyField, then applyField2.
			base.ReadWrite(n, rw);

			rw.DataUInt32(ref n.applyField2);
		}
	}

	#endregion

	#region 0x009 chunk

	/// <summary>
	/// CPlugShaderApply 0x009 chunk
	/// </summary>
	public class Chunk09026009 : Chunk09026008
	{
		public override uint Id => 0x0902_6009;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			base.ReadWrite(n, rw);

			// The order becomes applyField, applyField2, applyField3.
			rw.DataUInt32(ref n.applyField3);
		}
	}

	#endregion

	#region 0x00a chunk

	/// <summary>
	/// CPlugShaderApply 0x00a chunk
	/// </summary>
	public class Chunk0902600A : Chunk09026009
	{
		/// <summary>
		/// Same layout as 0x009; only the id and the game version list change.
		/// </summary>
		public override uint Id => 0x0902_600A;
		public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}
	}

	#endregion

	#region 0x00c chunk

	/// <summary>
	/// CPlugShaderApply 0x00c chunk
	/// </summary>
	public class Chunk0902600C : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_600C;
		public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// On read, the returned list replaces unusedBitmapAddresses.
			n.unusedBitmapAddresses = rw.ListNodeRef_deprec(n.unusedBitmapAddresses);
		}
	}

	#endregion

	#region 0x00d chunk

	/// <summary>
	/// CPlugShaderApply 0x00d chunk
	/// </summary>
	public class Chunk0902600D : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_600D;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Reads or writes one byte and keeps it in the upper four bits of ApplyFlags, leaving the
		/// lower four bits untouched.
		/// </summary>
		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// On write, ApplyFlags >> 4 supplies the byte, so only values 0–15 go out. When only
			// reading, 0 is passed as the value argument.
			var version = rw.Byte(rw.Writer is not null ? (byte)(n.ApplyFlags >> 4) : (byte)0);
			if (rw.Reader is not null)
			{
				// For example, ApplyFlags 0x25 and a read byte of 3 give (0x25 & 0x0F) | (3 << 4)
				// = 0x35. A byte of 16 or more shifts past bit 7, and the byte cast drops those
				// bits, so a byte of 0x12 leaves only 0x20 in the upper half.
				n.ApplyFlags = (byte)((n.ApplyFlags & 0x0F) | (version << 4));
			}
		}
	}

	#endregion

	#region 0x010 chunk

	/// <summary>
	/// CPlugShaderApply 0x010 chunk
	/// </summary>
	public class Chunk09026010 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0902_6010;
		public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Reads or writes the whole byte. When both 0x00D and 0x010 are present, whichever is
			// read later decides the upper four bits.
			rw.Byte(ref n.applyFlags);
		}
	}

	#endregion

	#region 0x011 chunk

	/// <summary>
	/// CPlugShaderApply 0x011 chunk
	/// </summary>
	public class Chunk09026011 : Chunk<CPlugShaderApply>, IVersionable
	{
		/// <summary>
		/// Set by rw.VersionInt32 before any field is read.
		/// </summary>
		public int Version { get; set; }

		public override uint Id => 0x0902_6011;
		public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk09026011)clone;

			// Version is chunk state, not node state, so it must be copied here for a cloned chunk
			// to write the same number.
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// The version integer comes first in the stream. Any version above 0 stops with
			// ChunkVersionNotSupportedException before the reference is touched.
			rw.VersionInt32(this);

			if (Version > 0) throw new Exceptions.ChunkVersionNotSupportedException(Version);

			// Reads or writes the reference directly into the holder field, bypassing the
			// SetEmbedded path of the BitmapApplyArray setter.
			rw.NodeRef(ref n.bitmapApplyArrayRef);
		}
	}

	#endregion

	#region 0x012 chunk

	/// <summary>
	/// CPlugShaderApply 0x012 chunk
	/// </summary>
	public class Chunk09026012 : Chunk0902600A, IVersionable
	{
		/// <summary>
		/// Holds the version integer that precedes the inherited 0x00A fields.
		/// </summary>
		public int Version { get; set; }

		public override uint Id => 0x0902_6012;
		public override GameVersion GameVersion => GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk09026012)clone;

			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Puts a version integer in front of the 0x00A layout, so the stream reads version,
			// applyField, applyField2, applyField3. base.ReadWrite runs after the check, so an
			// unsupported version reads no fields.
			rw.VersionInt32(this);

			if (Version > 0) throw new Exceptions.ChunkVersionNotSupportedException(Version);

			base.ReadWrite(n, rw);
		}
	}

	#endregion

	#region 0x000 chunk (Legacy)

	/// <summary>
	/// CPlugShaderApply 0x000 chunk (Legacy)
	/// </summary>
	public class Chunk09063000 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0906_3000;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Layout: a flags word, the env map texture op, then five references in fixed order.
			// Writing emits them in the same order.
			rw.DataUInt32(ref n.legacyMaterialFlags0);
			rw.Int32(ref n.envMapTexOp);
			rw.NodeRef(ref n.diffuseRef);
			rw.NodeRef(ref n.lightMapRef);
			rw.NodeRef(ref n.bumpMapRef);
			rw.NodeRef(ref n.selfIllumRef);
			rw.NodeRef(ref n.envMapRef);
		}
	}

	#endregion

	#region 0x001 chunk (Legacy)

	/// <summary>
	/// CPlugShaderApply 0x001 chunk (Legacy)
	/// </summary>
	public class Chunk09063001 : Chunk<CPlugShaderApply>
	{
		public override uint Id => 0x0906_3001;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CPlugShaderApply n, GbxReaderWriter rw)
		{
			// Same as the 0x09063000 layout, except the first word goes to legacyMaterialFlags,
			// the field the bit-flag properties decode.
			rw.DataUInt32(ref n.legacyMaterialFlags);
			rw.Int32(ref n.envMapTexOp);
			rw.NodeRef(ref n.diffuseRef);
			rw.NodeRef(ref n.lightMapRef);
			rw.NodeRef(ref n.bumpMapRef);
			rw.NodeRef(ref n.selfIllumRef);
			rw.NodeRef(ref n.envMapRef);
		}
	}

	#endregion

	#region 0x002 chunk (Legacy)

	/// <summary>
	/// CPlugShaderApply 0x002 chunk (Legacy)
	/// </summary>
	public class Chunk09063002 : Chunk09063001
	{
		/// <summary>
		/// Inherits the 0x09063001 layout; only the id and the game version list differ.
		/// </summary>
		public override uint Id => 0x0906_3002;
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}
	}

	#endregion

	#endregion
}
