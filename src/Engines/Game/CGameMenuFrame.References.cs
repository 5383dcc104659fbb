/*
 * Exposes the menu frame's node references as typed properties, with attributes naming the chunks
 * that carry each one. Reference views, enumeration and deep cloning for these fields are provided
 * here too. Getters resolve a stored reference and return null when none is held; setters pass the
 * new node to NodeRef.SetEmbedded. EnumerateReferences and the NodeRefView struct reach the same
 * private fields. DeepCloneFields copies each of those fields after the base class has copied its
 * own.
 */
using System.Collections.Generic;
using GBX.NET.Attributes;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameMenuFrame
{
    /// <summary>
    /// These attributes list the chunks whose ReadWrite touches upDownSoundRef, 0x0300B000 through
    /// 0x0300B005.
    /// </summary>
    [AppliedWithChunk<Chunk0300B000>]
    [AppliedWithChunk<Chunk0300B001>]
    [AppliedWithChunk<Chunk0300B002>]
    [AppliedWithChunk<Chunk0300B003>]
    [AppliedWithChunk<Chunk0300B004>]
    [AppliedWithChunk<Chunk0300B005>]
    public CPlugSound? UpDownSound
    {
        // Returns null when no reference is stored, because of the null-conditional call.
        get => upDownSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref upDownSoundRef, value);
    }

    [AppliedWithChunk<Chunk0300B000>]
    [AppliedWithChunk<Chunk0300B001>]
    [AppliedWithChunk<Chunk0300B002>]
    [AppliedWithChunk<Chunk0300B003>]
    [AppliedWithChunk<Chunk0300B004>]
    [AppliedWithChunk<Chunk0300B005>]
    public CPlugSound? ShowSound
    {
        get => showSoundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref showSoundRef, value);
    }

    /// <summary>
    /// Chunk 0x0300B000 is absent because it reads no scene reference.
    /// </summary>
    [AppliedWithChunk<Chunk0300B001>]
    [AppliedWithChunk<Chunk0300B002>]
    [AppliedWithChunk<Chunk0300B003>]
    [AppliedWithChunk<Chunk0300B004>]
    [AppliedWithChunk<Chunk0300B005>]
    public CMwNod? FrameScene
    {
        get => frameSceneRef?.Resolve();
        set => NodeRef.SetEmbedded(ref frameSceneRef, value);
    }

    /// <summary>
    /// Only chunks 0x0300B002 to 0x0300B004 read the hide script, so a file with only older chunks
    /// leaves it null.
    /// </summary>
    [AppliedWithChunk<Chunk0300B002>]
    [AppliedWithChunk<Chunk0300B003>]
    [AppliedWithChunk<Chunk0300B004>]
    public CMwCmdBlockMain? OnHideScript
    {
        get => onHideScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref onHideScriptRef, value);
    }

    [AppliedWithChunk<Chunk0300B003>]
    [AppliedWithChunk<Chunk0300B004>]
    public CMwCmdBlockMain? OnShowScript
    {
        get => onShowScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref onShowScriptRef, value);
    }

    /// <summary>
    /// Only chunk 0x0300B004 reads the before-show script.
    /// </summary>
    [AppliedWithChunk<Chunk0300B004>]
    public CMwCmdBlockMain? OnBeforeShowScript
    {
        get => onBeforeShowScriptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref onBeforeShowScriptRef, value);
    }

    [AppliedWithChunk<Chunk0300B006>]
    public string AutoBackButtonId
    {
        get => autoBackButtonId;
        // No check is made on the value; chunk 0x0300B006 writes whatever is held.
        set => autoBackButtonId = value;
    }

    [AppliedWithChunk<Chunk0300B008>]
    public bool AllowBgCamera
    {
        get => allowBgCamera;
        set => allowBgCamera = value;
    }

    /// <summary>
    /// Handled by chunk 0x0300B009, which also keeps a version number on the chunk object.
    /// </summary>
    [AppliedWithChunk<Chunk0300B009>]
    public int NavigationDepth_Manialink3d_Unused
    {
        get => navigationDepth_Manialink3d_Unused;
        set => navigationDepth_Manialink3d_Unused = value;
    }

    /// <summary>
    /// Each access creates a new view, a readonly struct that holds only this node.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CGameMenuFrame owner;

        internal NodeRefView(CGameMenuFrame owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugSound> UpDownSound => NodeRef.GetOrCreate(ref owner.upDownSoundRef);
        public NodeRef<CPlugSound> ShowSound => NodeRef.GetOrCreate(ref owner.showSoundRef);
        public NodeRef<CMwNod> FrameScene => NodeRef.GetOrCreate(ref owner.frameSceneRef);
        public NodeRef<CMwCmdBlockMain> OnHideScript => NodeRef.GetOrCreate(ref owner.onHideScriptRef);
        public NodeRef<CMwCmdBlockMain> OnShowScript => NodeRef.GetOrCreate(ref owner.onShowScriptRef);
        public NodeRef<CMwCmdBlockMain> OnBeforeShowScript => NodeRef.GetOrCreate(ref owner.onBeforeShowScriptRef);

        // CControlContainer references
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlContainer)owner).References.CreateScript;
        /// <summary>
        /// These lines, like CreateScript above, cast the owner to CControlContainer to reach that
        /// class's References view, which this class's own References property hides.
        /// </summary>
        public NodeRef<CControlStyle> LegacyStyle => ((CControlContainer)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlContainer)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlContainer)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlContainer)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlContainer)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlContainer)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlContainer)owner).References.Motion;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Base references come first, so callers see inherited entries before the six menu-frame
        // entries.
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Names match the property names, and each entry goes through NodeRef.GetOrCreate with the
        // field passed by ref.
        yield return new("UpDownSound", NodeRef.GetOrCreate(ref upDownSoundRef));
        yield return new("ShowSound", NodeRef.GetOrCreate(ref showSoundRef));
        yield return new("FrameScene", NodeRef.GetOrCreate(ref frameSceneRef));
        yield return new("OnHideScript", NodeRef.GetOrCreate(ref onHideScriptRef));
        yield return new("OnShowScript", NodeRef.GetOrCreate(ref onShowScriptRef));
        yield return new("OnBeforeShowScript", NodeRef.GetOrCreate(ref onBeforeShowScriptRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base copy runs first. Then all nine private fields of this class are cloned through
        // the context: the six references as well as the button id, camera flag and depth value.
        base.DeepCloneFields(clone, context);
        ((CGameMenuFrame)clone).upDownSoundRef = context.Clone(this.upDownSoundRef);
        ((CGameMenuFrame)clone).showSoundRef = context.Clone(this.showSoundRef);
        ((CGameMenuFrame)clone).frameSceneRef = context.Clone(this.frameSceneRef);
        ((CGameMenuFrame)clone).onHideScriptRef = context.Clone(this.onHideScriptRef);
        ((CGameMenuFrame)clone).onShowScriptRef = context.Clone(this.onShowScriptRef);
        ((CGameMenuFrame)clone).onBeforeShowScriptRef = context.Clone(this.onBeforeShowScriptRef);
        ((CGameMenuFrame)clone).autoBackButtonId = context.Clone(this.autoBackButtonId);
        ((CGameMenuFrame)clone).allowBgCamera = context.Clone(this.allowBgCamera);
        ((CGameMenuFrame)clone).navigationDepth_Manialink3d_Unused = context.Clone(this.navigationDepth_Manialink3d_Unused);
    }
}
