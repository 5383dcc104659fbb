/*
 * Models a menu frame node with class id 0x0300B000 on top of CControlFrame. It keeps its sounds,
 * scene and three show/hide scripts in NodeRef slots, which the public properties resolve on read
 * and hand to NodeRef.SetEmbedded on write. Serialization runs through the nested chunk classes:
 * NewChunk maps each chunk id to a class whose ReadWrite moves fields of the owning node in a
 * fixed order, while floats the node does not model stay on the chunk object. EnumerateReferences,
 * the NodeRefView struct and DeepCloneFields each walk the same six reference slots, so a new slot
 * has to be added to all three and to the chunk that carries it. The explicit interface members
 * expose the node under per-game interfaces, and every one of their setters passes its value
 * through AsNode. MenuFrameInstanceData is a separate versioned block with its own three script
 * references and back-button id.
 */
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Game;

public partial class CGameMenuFrame : Control.CControlFrame, IClass,
	IGameMenuFrameTM10,
	IGameMenuFrameTMPU,
	IGameMenuFrameTMSX,
	IGameMenuFrameTMNESWC,
	IGameMenuFrameTMU,
	IGameMenuFrameVSK5,
	IGameMenuFrameTMF,
	IGameMenuFrameMP3,
	IGameMenuFrameTMT,
	IGameMenuFrameMP4,
	IGameMenuFrameTM2020, IGameMenuFrameMembers1<IPlugSoundTM10>, IGameMenuFrameMembers1<IPlugSoundTMPU>, IGameMenuFrameMembers1<IPlugSoundTMSX>, IGameMenuFrameMembers1<IPlugSoundTMNESWC>, IGameMenuFrameMembers1<IPlugSoundTMU>, IGameMenuFrameMembers1<IPlugSoundVSK5>, IGameMenuFrameMembers1<IPlugSoundTMF>, IGameMenuFrameMembers1<IPlugSoundTMT>, IGameMenuFrameMembers1<IPlugSoundMP4>, IGameMenuFrameMembers1<IPlugSoundTM2020>
{
	#region Fields

	/// <summary>
	/// A slot may stay null until a chunk read, a property setter or a GetOrCreate call fills it.
	/// The getters below use ?. and return null for an empty slot rather than throwing.
	/// </summary>
	private NodeRef<Plug.CPlugSound>? upDownSoundRef;
	private NodeRef<Plug.CPlugSound>? showSoundRef;
	private NodeRef<MwFoundations.CMwNod>? frameSceneRef;
	private NodeRef<MwFoundations.CMwCmdBlockMain>? onHideScriptRef;
	private NodeRef<MwFoundations.CMwCmdBlockMain>? onShowScriptRef;
	private NodeRef<MwFoundations.CMwCmdBlockMain>? onBeforeShowScriptRef;
	/// <summary>
	/// Serialized only by chunk 0x0300B006, as an Id. A node built by the constructor and read
	/// without that chunk keeps "CardBack".
	/// </summary>
	private string? autoBackButtonId;
	/// <summary>
	/// Serialized only by chunk 0x0300B008; true until that chunk says otherwise.
	/// </summary>
	private bool allowBgCamera;
	/// <summary>
	/// Serialized only by chunk 0x0300B009, which rejects any version above 0.
	/// </summary>
	private int navigationDepth_Manialink3d_Unused;

	#endregion

	/// <summary>
	/// NewChunk's chunk ids run from this value up to 0x0300B009.
	/// </summary>
	public static uint Id => 0x0300B000;

	/// <summary>
	/// Lets base-class code get the class id through a virtual call, since a static property can't
	/// be overridden.
	/// </summary>
	internal override uint GetId() => Id;

	#region Properties

	/// <summary>
	/// The same pattern holds for all six node properties. Reading resolves the slot, giving null
	/// when it is empty. Writing passes the field itself by reference to NodeRef.SetEmbedded, so
	/// the node's own slot is updated.
	/// </summary>
	public Plug.CPlugSound? UpDownSound
	{
		get => upDownSoundRef?.Resolve();
		set => NodeRef.SetEmbedded(ref upDownSoundRef, value);
	}

	public Plug.CPlugSound? ShowSound
	{
		get => showSoundRef?.Resolve();
		set => NodeRef.SetEmbedded(ref showSoundRef, value);
	}

	/// <summary>
	/// Typed as the base CMwNod, so any node kind fits. Chunks 0x0300B001 through 0x0300B005 carry
	/// it, and chunk 0x0300B000 does not.
	/// </summary>
	public MwFoundations.CMwNod? FrameScene
	{
		get => frameSceneRef?.Resolve();
		set => NodeRef.SetEmbedded(ref frameSceneRef, value);
	}

	/// <summary>
	/// The script slots appear in the chunks in stages. OnHideScript is carried from 0x0300B002 on,
	/// OnShowScript from 0x0300B003 on, and OnBeforeShowScript only by 0x0300B004. Chunk 0x0300B005
	/// carries none of the three.
	/// </summary>
	public MwFoundations.CMwCmdBlockMain? OnHideScript
	{
		get => onHideScriptRef?.Resolve();
		set => NodeRef.SetEmbedded(ref onHideScriptRef, value);
	}

	public MwFoundations.CMwCmdBlockMain? OnShowScript
	{
		get => onShowScriptRef?.Resolve();
		set => NodeRef.SetEmbedded(ref onShowScriptRef, value);
	}

	public MwFoundations.CMwCmdBlockMain? OnBeforeShowScript
	{
		get => onBeforeShowScriptRef?.Resolve();
		set => NodeRef.SetEmbedded(ref onBeforeShowScriptRef, value);
	}

	public string? AutoBackButtonId { get => autoBackButtonId; set => autoBackButtonId = value; }
	public bool AllowBgCamera { get => allowBgCamera; set => allowBgCamera = value; }
	public int NavigationDepth_Manialink3d_Unused { get => navigationDepth_Manialink3d_Unused; set => navigationDepth_Manialink3d_Unused = value; }

	#endregion

	/// <summary>
	/// Gets references to other nodes.
	/// </summary>
	public NodeRefView References => new(this);

	/// <summary>
	/// Sets the two values a frame keeps when its data has no chunk 0x0300B006 or 0x0300B008. The
	/// node slots start null and the navigation depth starts at zero.
	/// </summary>
	public CGameMenuFrame()
	{
		autoBackButtonId = "CardBack";
		allowBgCamera = true;
	}

	/// <summary>
	/// Yields the base class's references first, then this class's six slots in field order, each
	/// keyed by its property name. GetOrCreate gets each field by reference, so the NodeRef
	/// reported is tied to the slot the node keeps.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var reference in base.EnumerateReferences())
		{
			yield return reference;
		}

		// nameof keeps each key in step with its property if the property is renamed.
		yield return new(nameof(UpDownSound), (NodeRef)NodeRef.GetOrCreate(ref upDownSoundRef));
		yield return new(nameof(ShowSound), (NodeRef)NodeRef.GetOrCreate(ref showSoundRef));
		yield return new(nameof(FrameScene), (NodeRef)NodeRef.GetOrCreate(ref frameSceneRef));
		yield return new(nameof(OnHideScript), (NodeRef)NodeRef.GetOrCreate(ref onHideScriptRef));
		yield return new(nameof(OnShowScript), (NodeRef)NodeRef.GetOrCreate(ref onShowScriptRef));
		yield return new(nameof(OnBeforeShowScript), (NodeRef)NodeRef.GetOrCreate(ref onBeforeShowScriptRef));
	}

	/// <summary>
	/// Runs the base copy first, then assigns all nine of this class's fields on the clone from
	/// context.Clone. A field added to the class needs a line here too, or the clone won't receive
	/// it through the context.
	/// </summary>
	internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		// The cast expects the clone to be a CGameMenuFrame; any other object throws
		// InvalidCastException here.
		var c = (CGameMenuFrame)clone;

		c.upDownSoundRef = context.Clone(upDownSoundRef);
		c.showSoundRef = context.Clone(showSoundRef);
		c.frameSceneRef = context.Clone(frameSceneRef);
		c.onHideScriptRef = context.Clone(onHideScriptRef);
		c.onShowScriptRef = context.Clone(onShowScriptRef);
		c.onBeforeShowScriptRef = context.Clone(onBeforeShowScriptRef);
		c.autoBackButtonId = context.Clone(autoBackButtonId);
		c.allowBgCamera = context.Clone(allowBgCamera);
		c.navigationDepth_Manialink3d_Unused = context.Clone(navigationDepth_Manialink3d_Unused);
	}

	/// <summary>
	/// Maps the ten chunk ids of this class to fresh chunk objects. Any other id is handed to
	/// base.NewChunk, so the parent classes resolve their own chunk ids.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x0300B000 => new Chunk0300B000(),
		0x0300B001 => new Chunk0300B001(),
		0x0300B002 => new Chunk0300B002(),
		0x0300B003 => new Chunk0300B003(),
		0x0300B004 => new Chunk0300B004(),
		0x0300B005 => new Chunk0300B005(),
		0x0300B006 => new Chunk0300B006(),
		0x0300B007 => new Chunk0300B007(),
		0x0300B008 => new Chunk0300B008(),
		0x0300B009 => new Chunk0300B009(),
		_ => base.NewChunk(chunkId),
	};

	/// <summary>
	/// Turns an interface value back into a concrete node for the interface setters below. For
	/// example, null yields null, which the setter passes on. A CPlugSound given as IPlugSoundTMF
	/// comes back as itself. An object that implements IPlugSoundTMF but is not a CPlugSound throws
	/// ArgumentException before the assignment runs, so the property keeps its old value.
	/// </summary>
	private static TNode? AsNode<TNode>(object? value) where TNode : class
	{
		if (value is null)
		{
			return null;
		}

		// The value is non-null at this point, so a null result from the as cast can only mean a
		// type mismatch, which ?? turns into the exception.
		return value as TNode ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	#region Interfaces

	/// <summary>
	/// Each game interface is implemented explicitly and forwards to the shared concrete property:
	/// a getter returns the concrete node as the interface type, and a setter narrows the value
	/// through AsNode. The member sets differ by interface; for example, the TM2020 block has no
	/// CreateScript or ObjectLink member.
	/// </summary>
	IMwCmdBlockMainTM10 IGameMenuFrameTM10.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutTM10 IGameMenuFrameTM10.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTM10 IGameMenuFrameTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTM10 IGameMenuFrameTM10.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	/// <summary>
	/// Reading gives null when the base ObjectLink list is null; otherwise it builds a new
	/// ScopedNodeList over GetObjectLinkInterfaceReferences on every get. Writing null sets
	/// ObjectLink to null. Any other list is converted by NodeInterfaceReferences.ToNodes into a
	/// fresh NodeRefList that replaces the old list.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10> IGameMenuFrameTM10.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}
	/// <summary>
	/// The sound members come from IGameMenuFrameMembers1, which the class implements once per
	/// game's sound interface. This lets one class expose ShowSound and UpDownSound under several
	/// distinct interface types.
	/// </summary>
	IPlugSoundTM10 IGameMenuFrameMembers1<IPlugSoundTM10>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTM10 IGameMenuFrameMembers1<IPlugSoundTM10>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IMwCmdBlockMainTMPU IGameMenuFrameTMPU.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutTMPU IGameMenuFrameTMPU.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTMPU IGameMenuFrameTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTMPU IGameMenuFrameTMPU.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkTMPU> IGameMenuFrameTMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}
	IPlugSoundTMPU IGameMenuFrameMembers1<IPlugSoundTMPU>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTMPU IGameMenuFrameMembers1<IPlugSoundTMPU>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IMwCmdBlockMainTMSX IGameMenuFrameTMSX.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutTMSX IGameMenuFrameTMSX.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTMSX IGameMenuFrameTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTMSX IGameMenuFrameTMSX.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkTMSX> IGameMenuFrameTMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}
	IPlugSoundTMSX IGameMenuFrameMembers1<IPlugSoundTMSX>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTMSX IGameMenuFrameMembers1<IPlugSoundTMSX>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IMwCmdBlockMainTMNESWC IGameMenuFrameTMNESWC.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutTMNESWC IGameMenuFrameTMNESWC.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTMNESWC IGameMenuFrameTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTMNESWC IGameMenuFrameTMNESWC.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkTMNESWC> IGameMenuFrameTMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}
	IPlugSoundTMNESWC IGameMenuFrameMembers1<IPlugSoundTMNESWC>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTMNESWC IGameMenuFrameMembers1<IPlugSoundTMNESWC>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IMwCmdBlockMainTMU IGameMenuFrameTMU.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutTMU IGameMenuFrameTMU.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTMU IGameMenuFrameTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTMU IGameMenuFrameTMU.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkTMU> IGameMenuFrameTMU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}
	IPlugSoundTMU IGameMenuFrameMembers1<IPlugSoundTMU>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTMU IGameMenuFrameMembers1<IPlugSoundTMU>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IMwCmdBlockMainVSK5 IGameMenuFrameVSK5.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutVSK5 IGameMenuFrameVSK5.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleVSK5 IGameMenuFrameVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionVSK5 IGameMenuFrameVSK5.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkVSK5> IGameMenuFrameVSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}
	IPlugSoundVSK5 IGameMenuFrameMembers1<IPlugSoundVSK5>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundVSK5 IGameMenuFrameMembers1<IPlugSoundVSK5>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IMwCmdBlockMainTMF IGameMenuFrameTMF.CreateScript { get => CreateScript; set => CreateScript = AsNode<MwFoundations.CMwCmdBlockMain>(value); }
	IControlLayoutTMF IGameMenuFrameTMF.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTMF IGameMenuFrameTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTMF IGameMenuFrameTMF.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkTMF> IGameMenuFrameTMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}
	IPlugSoundTMF IGameMenuFrameMembers1<IPlugSoundTMF>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTMF IGameMenuFrameMembers1<IPlugSoundTMF>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	/// <summary>
	/// The MP3 block implements only LegacyStyle, Motion and ObjectLink. The class declares no
	/// IGameMenuFrameMembers1 for an MP3 sound type.
	/// </summary>
	IControlStyleMP3 IGameMenuFrameMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionMP3 IGameMenuFrameMP3.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkMP3> IGameMenuFrameMP3.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	/// <summary>
	/// The TMT and MP4 blocks have no CreateScript member but do have Layout, ObjectLink and both
	/// sounds.
	/// </summary>
	IControlLayoutTMT IGameMenuFrameTMT.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTMT IGameMenuFrameTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTMT IGameMenuFrameTMT.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkTMT> IGameMenuFrameTMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}
	IPlugSoundTMT IGameMenuFrameMembers1<IPlugSoundTMT>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTMT IGameMenuFrameMembers1<IPlugSoundTMT>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IControlLayoutMP4 IGameMenuFrameMP4.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleMP4 IGameMenuFrameMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionMP4 IGameMenuFrameMP4.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IReadOnlyList<ISceneObjectLinkMP4> IGameMenuFrameMP4.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}
	IPlugSoundMP4 IGameMenuFrameMembers1<IPlugSoundMP4>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundMP4 IGameMenuFrameMembers1<IPlugSoundMP4>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	IControlLayoutTM2020 IGameMenuFrameTM2020.Layout { get => Layout; set => Layout = AsNode<Control.CControlLayout>(value); }
	IControlStyleTM2020 IGameMenuFrameTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = AsNode<Control.CControlStyle>(value); }
	IMotionTM2020 IGameMenuFrameTM2020.Motion { get => Motion; set => Motion = AsNode<Motion.CMotion>(value); }
	IPlugSoundTM2020 IGameMenuFrameMembers1<IPlugSoundTM2020>.ShowSound { get => ShowSound; set => ShowSound = AsNode<Plug.CPlugSound>(value); }
	IPlugSoundTM2020 IGameMenuFrameMembers1<IPlugSoundTM2020>.UpDownSound { get => UpDownSound; set => UpDownSound = AsNode<Plug.CPlugSound>(value); }

	#endregion

	#region Structs

	/// <summary>
	/// Holds only the owner, and References builds a new one on each read, so the view has no state
	/// of its own. Each own-slot property hands the owner's field by reference to
	/// NodeRef.GetOrCreate and returns a non-null NodeRef even when the slot was empty.
	/// </summary>
	public readonly struct NodeRefView
	{
		private readonly CGameMenuFrame owner;

		internal NodeRefView(CGameMenuFrame owner)
		{
			this.owner = owner;
		}

		public NodeRef<Plug.CPlugSound> UpDownSound => NodeRef.GetOrCreate(ref owner.upDownSoundRef);
		public NodeRef<Plug.CPlugSound> ShowSound => NodeRef.GetOrCreate(ref owner.showSoundRef);
		public NodeRef<MwFoundations.CMwNod> FrameScene => NodeRef.GetOrCreate(ref owner.frameSceneRef);
		public NodeRef<MwFoundations.CMwCmdBlockMain> OnHideScript => NodeRef.GetOrCreate(ref owner.onHideScriptRef);
		public NodeRef<MwFoundations.CMwCmdBlockMain> OnShowScript => NodeRef.GetOrCreate(ref owner.onShowScriptRef);
		public NodeRef<MwFoundations.CMwCmdBlockMain> OnBeforeShowScript => NodeRef.GetOrCreate(ref owner.onBeforeShowScriptRef);

		/// <summary>
		/// Inherited slots are forwarded to the References view declared on CControlContainer. The
		/// cast is required: owner.References would pick this class's NodeRefView, whose property
		/// of the same name would call itself without end.
		/// </summary>
		public NodeRef<MwFoundations.CMwCmdBlockMain> CreateScript => ((Control.CControlContainer)owner).References.CreateScript;
		public NodeRef<Control.CControlStyle> LegacyStyle => ((Control.CControlContainer)owner).References.LegacyStyle;
		public NodeRef<MwFoundations.CMwNod> Nod => ((Control.CControlContainer)owner).References.Nod;
		public NodeRef<Control.CControlLayout> Layout => ((Control.CControlContainer)owner).References.Layout;
		public NodeRef<Control.CControlStyle> Style => ((Control.CControlContainer)owner).References.Style;
		public IReadOnlyList<NodeRef<Scene.CSceneObjectLink>> ObjectLink => ((Control.CControlContainer)owner).References.ObjectLink;
		public NodeRef<Scene.CSceneMessageHandler> MessageHandler => ((Control.CControlContainer)owner).References.MessageHandler;
		public NodeRef<Motion.CMotion> Motion => ((Control.CControlContainer)owner).References.Motion;
	}

	#endregion

	/// <summary>
	/// Two sound slots, then four floats. The node slots are read straight into the owner, while
	/// the floats live on this chunk object, so writing the chunk back emits what was read.
	/// </summary>
	public class Chunk0300B000 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x0300B000;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B000)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
			c.U03 = context.Clone(U03);
			c.U04 = context.Clone(U04);
		}

		/// <summary>
		/// Reading and writing share this one method, so the line order is the byte layout.
		/// Swapping two lines changes both the parse and the output.
		/// </summary>
		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.upDownSoundRef);
			rw.NodeRef(ref n.showSoundRef);

			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}

	/// <summary>
	/// The same as 0x0300B000, with FrameScene inserted after the two sounds and before the floats.
	/// </summary>
	public class Chunk0300B001 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x0300B001;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B001)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
			c.U03 = context.Clone(U03);
			c.U04 = context.Clone(U04);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.upDownSoundRef);
			rw.NodeRef(ref n.showSoundRef);
			rw.NodeRef(ref n.frameSceneRef);

			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}

	/// <summary>
	/// Adds OnHideScript after FrameScene; the four floats stay at the end.
	/// </summary>
	public class Chunk0300B002 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x0300B002;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B002)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
			c.U03 = context.Clone(U03);
			c.U04 = context.Clone(U04);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.upDownSoundRef);
			rw.NodeRef(ref n.showSoundRef);
			rw.NodeRef(ref n.frameSceneRef);
			rw.NodeRef(ref n.onHideScriptRef);

			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}

	public class Chunk0300B003 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x0300B003;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B003)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
			c.U03 = context.Clone(U03);
			c.U04 = context.Clone(U04);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.upDownSoundRef);
			rw.NodeRef(ref n.showSoundRef);
			rw.NodeRef(ref n.frameSceneRef);
			// OnShowScript comes before OnHideScript here, so this is not a plain append to the
			// 0x0300B002 layout. The fourth reference is OnShowScript, and OnHideScript moves to
			// fifth.
			rw.NodeRef(ref n.onShowScriptRef);
			rw.NodeRef(ref n.onHideScriptRef);

			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}

	public class Chunk0300B004 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x0300B004;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B004)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
			c.U03 = context.Clone(U03);
			c.U04 = context.Clone(U04);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.upDownSoundRef);
			rw.NodeRef(ref n.showSoundRef);
			rw.NodeRef(ref n.frameSceneRef);
			// Six references in all. The scripts run before-show, show, hide, with each newer slot
			// placed in front of those the earlier chunks had.
			rw.NodeRef(ref n.onBeforeShowScriptRef);
			rw.NodeRef(ref n.onShowScriptRef);
			rw.NodeRef(ref n.onHideScriptRef);

			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}

	public class Chunk0300B005 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x0300B005;

		/// <summary>
		/// The flags are combined with bitwise OR, so one value names several games. Chunks
		/// 0x0300B000 to 0x0300B004 don't override GameVersion and keep the base value.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B005)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
			c.U03 = context.Clone(U03);
			c.U04 = context.Clone(U04);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			// The field layout matches chunk 0x0300B001: two sounds, FrameScene, then four floats.
			rw.NodeRef(ref n.upDownSoundRef);
			rw.NodeRef(ref n.showSoundRef);
			rw.NodeRef(ref n.frameSceneRef);

			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}

	public class Chunk0300B006 : Chunk<CGameMenuFrame>
	{
		public override uint Id => 0x0300B006;

		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		/// <summary>
		/// This chunk has no fields of its own, so only the base copy runs; the back-button id it
		/// moves lives on the node.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			// Read as an Id, not a plain string. On read it replaces the constructor's "CardBack".
			rw.Id(ref n.autoBackButtonId);
		}
	}

	public class Chunk0300B007 : Chunk<CGameMenuFrame>
	{
		public float U01;
		public float U02;

		public override uint Id => 0x0300B007;

		public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B007)clone;
			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
		}

		/// <summary>
		/// Only two floats, kept on this chunk; the node gains no data from it.
		/// </summary>
		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.Single(ref U01);
			rw.Single(ref U02);
		}
	}

	public class Chunk0300B008 : Chunk<CGameMenuFrame>
	{
		public override uint Id => 0x0300B008;

		public override GameVersion GameVersion => GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			// A single boolean; reading it overwrites the constructor's default of true.
			rw.Boolean(ref n.allowBgCamera);
		}
	}

	public class Chunk0300B009 : Chunk<CGameMenuFrame>, IVersionable
	{
		/// <summary>
		/// Serialized first by ReadWrite and copied by DeepCloneFields, so a cloned chunk writes
		/// the same version as its source.
		/// </summary>
		public int Version { get; set; }

		public override uint Id => 0x0300B009;

		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk0300B009)clone;
			c.Version = context.Clone(Version);
		}

		public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
		{
			rw.VersionInt32(this);
			
			// Only version 0 is handled. A stored version of 0 goes on to the navigation depth,
			// while a version of 1 throws ChunkVersionNotSupportedException before the depth is
			// touched. When writing, a Version above 0 throws in the same way.
			if (Version > 0)
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			rw.Int32(ref n.navigationDepth_Manialink3d_Unused);
		}
	}

	/// <summary>
	/// A standalone block rather than a chunk, read and written through IReadableWritable. Its
	/// three script slots and back-button id are separate fields from the same-named ones on
	/// CGameMenuFrame; setting one doesn't change the other.
	/// </summary>
	public class MenuFrameInstanceData : IReadableWritable, IVersionable, IDeepCloneable
	{
		private NodeRef<MwFoundations.CMwCmdBlockMain>? onBeforeShowScriptRef;
		private NodeRef<MwFoundations.CMwCmdBlockMain>? onShowScriptRef;
		private NodeRef<MwFoundations.CMwCmdBlockMain>? onHideScriptRef;
		/// <summary>
		/// Same default as the node's field, but kept independently.
		/// </summary>
		private string? autoBackButtonId = "CardBack";

		/// <summary>
		/// Starts at 1, so a newly built instance writes the back-button id. A read replaces this
		/// with the stored version.
		/// </summary>
		public int Version { get; set; } = 1;

		public MwFoundations.CMwCmdBlockMain? OnBeforeShowScript
		{
			get => onBeforeShowScriptRef?.Resolve();
			set => NodeRef.SetEmbedded(ref onBeforeShowScriptRef, value);
		}

		public MwFoundations.CMwCmdBlockMain? OnShowScript
		{
			get => onShowScriptRef?.Resolve();
			set => NodeRef.SetEmbedded(ref onShowScriptRef, value);
		}

		public MwFoundations.CMwCmdBlockMain? OnHideScript
		{
			get => onHideScriptRef?.Resolve();
			set => NodeRef.SetEmbedded(ref onHideScriptRef, value);
		}

		public string? AutoBackButtonId { get => autoBackButtonId; set => autoBackButtonId = value; }

		/// <summary>
		/// Gets references to other nodes.
		/// </summary>
		public NodeRefView References => new(this);

		/// <summary>
		/// Yields the three script slots in the same order ReadWrite uses. It is virtual, so a
		/// derived block can add its own.
		/// </summary>
		public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new(nameof(OnBeforeShowScript), (NodeRef)NodeRef.GetOrCreate(ref onBeforeShowScriptRef));
			yield return new(nameof(OnShowScript), (NodeRef)NodeRef.GetOrCreate(ref onShowScriptRef));
			yield return new(nameof(OnHideScript), (NodeRef)NodeRef.GetOrCreate(ref onHideScriptRef));
		}

		/// <summary>
		/// MemberwiseClone first copies every field as-is, so the clone starts sharing the
		/// original's NodeRefs. The original-to-clone pair is then registered with the context
		/// before DeepCloneArchiveFields replaces the fields with context-cloned values.
		/// </summary>
		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			var clone = (MenuFrameInstanceData)MemberwiseClone();
			context.Register(this, clone);
			DeepCloneArchiveFields(clone, context);
			return clone;
		}

		/// <summary>
		/// Copies all five fields, Version included. An override that skips this leaves them as the
		/// shallow copies from MemberwiseClone.
		/// </summary>
		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			var c = (MenuFrameInstanceData)clone;
			c.Version = context.Clone(Version);
			c.onBeforeShowScriptRef = context.Clone(onBeforeShowScriptRef);
			c.onShowScriptRef = context.Clone(onShowScriptRef);
			c.onHideScriptRef = context.Clone(onHideScriptRef);
			c.autoBackButtonId = context.Clone(autoBackButtonId);
		}

		#region Structs

		/// <summary>
		/// The same view pattern as the node's NodeRefView, limited to this block's three script
		/// slots.
		/// </summary>
		public readonly struct NodeRefView
		{
			private readonly MenuFrameInstanceData owner;

			internal NodeRefView(MenuFrameInstanceData owner)
			{
				this.owner = owner;
			}

			public NodeRef<MwFoundations.CMwCmdBlockMain> OnBeforeShowScript => NodeRef.GetOrCreate(ref owner.onBeforeShowScriptRef);
			public NodeRef<MwFoundations.CMwCmdBlockMain> OnShowScript => NodeRef.GetOrCreate(ref owner.onShowScriptRef);
			public NodeRef<MwFoundations.CMwCmdBlockMain> OnHideScript => NodeRef.GetOrCreate(ref owner.onHideScriptRef);
		}

		#endregion

		#region IReadableWritable

		/// <summary>
		/// The version comes first and decides the layout: the three references always follow, and
		/// the id only from version 1 on. For example, with Version 1 a write emits the version,
		/// three references and the id; with Version 0 it emits the version and three references
		/// only.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			rw.VersionInt32(this);

			rw.NodeRef(ref onBeforeShowScriptRef);
			rw.NodeRef(ref onShowScriptRef);
			rw.NodeRef(ref onHideScriptRef);

			// A version 0 block leaves AutoBackButtonId at whatever it already held, which is
			// "CardBack" on a fresh instance.
			if (Version >= 1)
			{
				rw.Id(ref autoBackButtonId);
			}
		}

		/// <summary>
		/// Wraps the reader in a GbxReaderWriter so reading goes through the same ReadWrite path as
		/// writing. The using disposes the wrapper when the method returns.
		/// </summary>
		public virtual void Read(GbxReader r, int v = 0)
		{
			using var rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}

		/// <summary>
		/// Mirror of Read for a writer, so both directions share one layout.
		/// </summary>
		public virtual void Write(GbxWriter w, int v = 0)
		{
			using var rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}

		#endregion
	}
}
