/*
 * Models a collection node with class id 0x03033000, with about two dozen optional single
 * references and three optional reference lists. Each single reference sits in a nullable NodeRef
 * field. Its property resolves that field when read and hands the field by ref to
 * NodeRef.SetEmbedded when written. EnumerateReferences reports every reference by name after
 * those of the base, and DeepCloneFields copies each field into a clone through the clone context.
 * The nested SCustomizableDeco keeps decorations in a two-level dictionary that GetDecos flattens
 * into one sequence, and its ReadWrite always throws.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnCollection. Class 0x03033000
/// </summary>
[Node(0x03033000)]
[NodeExtension("Collection")]
public partial class CGameCtnCollection : CMwNod,
	Interfaces.Game.IGameCtnCollectionTMSX,
	Interfaces.Game.IGameCtnCollectionTMT,
	Interfaces.Game.IGameCtnCollectionMP4, global::GBX.NET.Interfaces.Game.IGameCtnCollection, global::GBX.NET.Interfaces.Game.IGameCtnCollectionTM2020
{
	/// <summary>
	/// A null field means no reference is stored, and the matching property then reads as null. The
	/// fields are touched only through the properties, EnumerateReferences and DeepCloneFields, so
	/// a new reference must be added to all three.
	/// </summary>
	private NodeRef<CPlugBitmap>? iconFidRef;
	private NodeRef<CPlugBitmap>? iconSmallFidRef;
	private NodeRef<CGameCtnZone>? defaultZoneRef;
	private NodeRef<CGameCtnDecoration>? defaultDecorationRef;
	private NodeRef<CFuncShaderLayerUV>? fidFuncShaderCloudsX2Ref;
	private NodeRef<CPlugBitmap>? fidPlugBitmapCloudsX2Ref;
	private NodeRef<CPlugFogMatter>? offZone_FogMatterRef;
	private NodeRef<CPlugVehicleVisStyles>? vehicleStylesRef;
	private NodeRef<CPlugBitmap>? waterG_BitmapNormalRef;
	private NodeRef<CPlugBitmap>? loadScreenFidRef;
	private NodeRef<CPlugBitmap>? mapFidRef;
	private NodeRef<CSceneVehicleCarMarksModel>? marksModelRef;
	private NodeRef<CPlugMaterial>? defaultMaterialRef;
	private NodeRef<CPlugMediaClipList>? defaultSpawnClipListRef;
	private NodeRef<CPlugAdnRandomGenList>? adnRandomGenListRef;
	private NodeRef<CPlugGameSkinAndFolder>? globalMaterialModifierRef;
	private NodeRef<CPlugGameSkinAndFolder>? colorBlindnessModifierRef;
	private NodeRef<CPlugBitmap>? vehicleEnvLayer_FidBitmapRef;
	private NodeRef<CPlugBitmap>? bitmapDisplayControlDefaultTVProgram_155Ref;
	private NodeRef<CPlugBitmap>? bitmapDisplayControlDefaultTVProgram_2x3Ref;
	private NodeRef<CPlugBitmap>? bitmapDisplayControlDefaultTVProgram_64x10ARef;
	private NodeRef<CPlugBitmap>? bitmapDisplayControlDefaultTVProgram_64x10BRef;
	private NodeRef<CPlugBitmap>? bitmapDisplayControlDefaultTVProgram_64x10CRef;
	/// <summary>
	/// The lists are stored and exposed as list objects without resolving anything. Each element is
	/// resolved or not by the NodeRefList itself, not by this class.
	/// </summary>
	private NodeRefList<CGameCtnZone>? completeZoneList;
	private NodeRefList<CPlugParticleEmitterModel>? particleEmitterModelsFids;
	private NodeRefList<CGameCtnDecorationTerrainModifier>? replacementTerrainModifiers;

	/// <summary>
	/// The getter uses ?. so a null field gives null without calling Resolve. The setter passes the
	/// field itself by ref, so the helper can replace or create the stored reference rather than
	/// only changing a copy.
	/// </summary>
	public CPlugBitmap? IconFid { get => iconFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref iconFidRef, value); }
	public CPlugBitmap? IconSmallFid { get => iconSmallFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref iconSmallFidRef, value); }
	public CGameCtnZone? DefaultZone { get => defaultZoneRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultZoneRef, value); }
	public CGameCtnDecoration? DefaultDecoration { get => defaultDecorationRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultDecorationRef, value); }
	public CFuncShaderLayerUV? FidFuncShaderCloudsX2 { get => fidFuncShaderCloudsX2Ref?.Resolve(); set => NodeRef.SetEmbedded(ref fidFuncShaderCloudsX2Ref, value); }
	public CPlugBitmap? FidPlugBitmapCloudsX2 { get => fidPlugBitmapCloudsX2Ref?.Resolve(); set => NodeRef.SetEmbedded(ref fidPlugBitmapCloudsX2Ref, value); }
	public CPlugFogMatter? OffZone_FogMatter { get => offZone_FogMatterRef?.Resolve(); set => NodeRef.SetEmbedded(ref offZone_FogMatterRef, value); }
	public CPlugVehicleVisStyles? VehicleStyles { get => vehicleStylesRef?.Resolve(); set => NodeRef.SetEmbedded(ref vehicleStylesRef, value); }
	public CPlugBitmap? WaterG_BitmapNormal { get => waterG_BitmapNormalRef?.Resolve(); set => NodeRef.SetEmbedded(ref waterG_BitmapNormalRef, value); }
	public CPlugBitmap? LoadScreenFid { get => loadScreenFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref loadScreenFidRef, value); }
	public CPlugBitmap? MapFid { get => mapFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref mapFidRef, value); }
	public CSceneVehicleCarMarksModel? MarksModel { get => marksModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref marksModelRef, value); }
	public CPlugMaterial? DefaultMaterial { get => defaultMaterialRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultMaterialRef, value); }
	public CPlugMediaClipList? DefaultSpawnClipList { get => defaultSpawnClipListRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultSpawnClipListRef, value); }
	public CPlugAdnRandomGenList? AdnRandomGenList { get => adnRandomGenListRef?.Resolve(); set => NodeRef.SetEmbedded(ref adnRandomGenListRef, value); }
	public CPlugGameSkinAndFolder? GlobalMaterialModifier { get => globalMaterialModifierRef?.Resolve(); set => NodeRef.SetEmbedded(ref globalMaterialModifierRef, value); }
	public CPlugGameSkinAndFolder? ColorBlindnessModifier { get => colorBlindnessModifierRef?.Resolve(); set => NodeRef.SetEmbedded(ref colorBlindnessModifierRef, value); }
	public CPlugBitmap? VehicleEnvLayer_FidBitmap { get => vehicleEnvLayer_FidBitmapRef?.Resolve(); set => NodeRef.SetEmbedded(ref vehicleEnvLayer_FidBitmapRef, value); }
	public CPlugBitmap? BitmapDisplayControlDefaultTVProgram_155 { get => bitmapDisplayControlDefaultTVProgram_155Ref?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapDisplayControlDefaultTVProgram_155Ref, value); }
	public CPlugBitmap? BitmapDisplayControlDefaultTVProgram_2x3 { get => bitmapDisplayControlDefaultTVProgram_2x3Ref?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapDisplayControlDefaultTVProgram_2x3Ref, value); }
	public CPlugBitmap? BitmapDisplayControlDefaultTVProgram_64x10A { get => bitmapDisplayControlDefaultTVProgram_64x10ARef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapDisplayControlDefaultTVProgram_64x10ARef, value); }
	public CPlugBitmap? BitmapDisplayControlDefaultTVProgram_64x10B { get => bitmapDisplayControlDefaultTVProgram_64x10BRef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapDisplayControlDefaultTVProgram_64x10BRef, value); }
	public CPlugBitmap? BitmapDisplayControlDefaultTVProgram_64x10C { get => bitmapDisplayControlDefaultTVProgram_64x10CRef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapDisplayControlDefaultTVProgram_64x10CRef, value); }
	/// <summary>
	/// These are plain pass-throughs. Assigning replaces the whole list object, and reading returns
	/// the stored instance, so changes made through it affect this node.
	/// </summary>
	public NodeRefList<CGameCtnZone>? CompleteZoneList { get => completeZoneList; set => completeZoneList = value; }
	public NodeRefList<CPlugParticleEmitterModel>? ParticleEmitterModelsFids { get => particleEmitterModelsFids; set => particleEmitterModelsFids = value; }
	public NodeRefList<CGameCtnDecorationTerrainModifier>? ReplacementTerrainModifiers { get => replacementTerrainModifiers; set => replacementTerrainModifiers = value; }

	/// <summary>
	/// These return the same instance as the public properties, with no copy, so a caller holding
	/// the result sees later changes to the list but not a later reassignment of the property.
	/// </summary>
	internal NodeRefList<CGameCtnZone>? GetCompleteZoneListInterfaceReferences() => CompleteZoneList;
	internal NodeRefList<CPlugParticleEmitterModel>? GetParticleEmitterModelsFidsInterfaceReferences() => ParticleEmitterModelsFids;
	internal NodeRefList<CGameCtnDecorationTerrainModifier>? GetReplacementTerrainModifiersInterfaceReferences() => ReplacementTerrainModifiers;

	/// <summary>
	/// The references of this node, after those of the base; lists yield "Name[i]".
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		// Base references come first, so the names of this class always follow the names of the
		// base in the sequence.
		foreach (var pair in base.EnumerateReferences())
		{
			yield return pair;
		}

		// All 23 single fields are yielded whether set or not, so a null field still produces a
		// named entry. This differs from the lists below, where a null or empty list produces
		// nothing. Each field goes to GetOrCreate by ref, so the helper may store into the field
		// during enumeration.
		yield return new("IconFid", NodeRef.GetOrCreate(ref iconFidRef));
		yield return new("IconSmallFid", NodeRef.GetOrCreate(ref iconSmallFidRef));
		yield return new("DefaultZone", NodeRef.GetOrCreate(ref defaultZoneRef));
		yield return new("DefaultDecoration", NodeRef.GetOrCreate(ref defaultDecorationRef));
		yield return new("FidFuncShaderCloudsX2", NodeRef.GetOrCreate(ref fidFuncShaderCloudsX2Ref));
		yield return new("FidPlugBitmapCloudsX2", NodeRef.GetOrCreate(ref fidPlugBitmapCloudsX2Ref));
		yield return new("OffZone_FogMatter", NodeRef.GetOrCreate(ref offZone_FogMatterRef));
		yield return new("VehicleStyles", NodeRef.GetOrCreate(ref vehicleStylesRef));
		yield return new("WaterG_BitmapNormal", NodeRef.GetOrCreate(ref waterG_BitmapNormalRef));
		yield return new("LoadScreenFid", NodeRef.GetOrCreate(ref loadScreenFidRef));
		yield return new("MapFid", NodeRef.GetOrCreate(ref mapFidRef));
		yield return new("MarksModel", NodeRef.GetOrCreate(ref marksModelRef));
		yield return new("DefaultMaterial", NodeRef.GetOrCreate(ref defaultMaterialRef));
		yield return new("DefaultSpawnClipList", NodeRef.GetOrCreate(ref defaultSpawnClipListRef));
		yield return new("AdnRandomGenList", NodeRef.GetOrCreate(ref adnRandomGenListRef));
		yield return new("GlobalMaterialModifier", NodeRef.GetOrCreate(ref globalMaterialModifierRef));
		yield return new("ColorBlindnessModifier", NodeRef.GetOrCreate(ref colorBlindnessModifierRef));
		yield return new("VehicleEnvLayer_FidBitmap", NodeRef.GetOrCreate(ref vehicleEnvLayer_FidBitmapRef));
		yield return new("BitmapDisplayControlDefaultTVProgram_155", NodeRef.GetOrCreate(ref bitmapDisplayControlDefaultTVProgram_155Ref));
		yield return new("BitmapDisplayControlDefaultTVProgram_2x3", NodeRef.GetOrCreate(ref bitmapDisplayControlDefaultTVProgram_2x3Ref));
		yield return new("BitmapDisplayControlDefaultTVProgram_64x10A", NodeRef.GetOrCreate(ref bitmapDisplayControlDefaultTVProgram_64x10ARef));
		yield return new("BitmapDisplayControlDefaultTVProgram_64x10B", NodeRef.GetOrCreate(ref bitmapDisplayControlDefaultTVProgram_64x10BRef));
		yield return new("BitmapDisplayControlDefaultTVProgram_64x10C", NodeRef.GetOrCreate(ref bitmapDisplayControlDefaultTVProgram_64x10CRef));

		// A null list is skipped entirely. Otherwise each element is named by its position; for
		// example, a list of three zones yields "CompleteZoneList[0]", "CompleteZoneList[1]" and
		// "CompleteZoneList[2]".
		if (completeZoneList is not null)
		{
			// The method is a lazy iterator, and Count is read on every pass. Items added to or
			// removed from the list while a caller is still enumerating change what is yielded
			// after that point.
			for (var i = 0; i < completeZoneList.Count; i++)
			{
				// Get(i) returns the stored reference at that index rather than a resolved node,
				// matching the NodeRef value type of the pair.
				yield return new($"CompleteZoneList[{i}]", completeZoneList.Get(i));
			}
		}

		// Same pattern as the zone list: nothing for null, and an indexed name for each element.
		if (particleEmitterModelsFids is not null)
		{
			for (var i = 0; i < particleEmitterModelsFids.Count; i++)
			{
				yield return new($"ParticleEmitterModelsFids[{i}]", particleEmitterModelsFids.Get(i));
			}
		}

		// This is the last group, so these entries always come at the end of the sequence.
		if (replacementTerrainModifiers is not null)
		{
			for (var i = 0; i < replacementTerrainModifiers.Count; i++)
			{
				yield return new($"ReplacementTerrainModifiers[{i}]", replacementTerrainModifiers.Get(i));
			}
		}
	}

	/// <summary>
	/// The base runs first so that its fields are filled before this class adds its own. The clone
	/// object is created by the caller, and this method only fills it.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		// The cast throws InvalidCastException if the caller passes a clone of another type. The
		// clone must therefore be a CGameCtnCollection or a subclass.
		var n = (CGameCtnCollection)clone;
		// Every field of this class is assigned here through the shared context, which receives
		// each reference in turn. A field left out of this list keeps its default null on the
		// clone rather than the value of the source.
		n.iconFidRef = context.Clone(iconFidRef);
		n.iconSmallFidRef = context.Clone(iconSmallFidRef);
		n.defaultZoneRef = context.Clone(defaultZoneRef);
		n.defaultDecorationRef = context.Clone(defaultDecorationRef);
		n.fidFuncShaderCloudsX2Ref = context.Clone(fidFuncShaderCloudsX2Ref);
		n.fidPlugBitmapCloudsX2Ref = context.Clone(fidPlugBitmapCloudsX2Ref);
		n.offZone_FogMatterRef = context.Clone(offZone_FogMatterRef);
		n.vehicleStylesRef = context.Clone(vehicleStylesRef);
		n.waterG_BitmapNormalRef = context.Clone(waterG_BitmapNormalRef);
		n.loadScreenFidRef = context.Clone(loadScreenFidRef);
		n.mapFidRef = context.Clone(mapFidRef);
		n.marksModelRef = context.Clone(marksModelRef);
		n.defaultMaterialRef = context.Clone(defaultMaterialRef);
		n.defaultSpawnClipListRef = context.Clone(defaultSpawnClipListRef);
		n.adnRandomGenListRef = context.Clone(adnRandomGenListRef);
		n.globalMaterialModifierRef = context.Clone(globalMaterialModifierRef);
		n.colorBlindnessModifierRef = context.Clone(colorBlindnessModifierRef);
		n.vehicleEnvLayer_FidBitmapRef = context.Clone(vehicleEnvLayer_FidBitmapRef);
		n.bitmapDisplayControlDefaultTVProgram_155Ref = context.Clone(bitmapDisplayControlDefaultTVProgram_155Ref);
		n.bitmapDisplayControlDefaultTVProgram_2x3Ref = context.Clone(bitmapDisplayControlDefaultTVProgram_2x3Ref);
		n.bitmapDisplayControlDefaultTVProgram_64x10ARef = context.Clone(bitmapDisplayControlDefaultTVProgram_64x10ARef);
		n.bitmapDisplayControlDefaultTVProgram_64x10BRef = context.Clone(bitmapDisplayControlDefaultTVProgram_64x10BRef);
		n.bitmapDisplayControlDefaultTVProgram_64x10CRef = context.Clone(bitmapDisplayControlDefaultTVProgram_64x10CRef);
		// The three lists go through the same context as the single references. A null source list
		// is passed as null like any other field.
		n.completeZoneList = context.Clone(completeZoneList);
		n.particleEmitterModelsFids = context.Clone(particleEmitterModelsFids);
		n.replacementTerrainModifiers = context.Clone(replacementTerrainModifiers);
	}

	public partial class SCustomizableDeco : IReadableWritable
	{
		/// <summary>
		/// Decorations by an outer key, then by name.
		/// </summary>
		private Dictionary<string, Dictionary<string, NodeRef<CGameCtnDecoration>>> decos0 = new();

		/// <summary>
		/// The layout of this structure is not given anywhere in this code, so reading or writing
		/// one fails instead of misreading the data around it.
		/// </summary>
		public void ReadWrite(GbxReaderWriter rw, int v = 0) => throw new NotSupportedException("The layout of CGameCtnCollection.SCustomizableDeco is not known.");

		/// <summary>
		/// The outer keys are dropped, and only the inner name and reference are returned. Inner
		/// names can repeat across outer keys, so outer "A" and "B" both holding "X" yield two
		/// pairs keyed "X". The order follows the enumeration order of the dictionaries.
		/// </summary>
		public IEnumerable<KeyValuePair<string, NodeRef<CGameCtnDecoration>>> GetDecos()
		{
			// decos0 is set at declaration and never reassigned in this code, so the loop does not
			// need a null check. An empty outer dictionary yields nothing.
			foreach (var pair in decos0)
			{
				// An outer entry whose inner dictionary is empty adds nothing to the output.
				foreach (var dpair in pair.Value)
				{
					// A new pair is built from the inner entry, so the caller receives the
					// decoration reference under its inner name alone.
					yield return new(dpair.Key, dpair.Value);
				}
			}
		}
	}
}
