/*
 * Defines the menu frame's serialization chunks, each with one ReadWrite method that handles both
 * reading and writing. Chunks 0x0300B000 to 0x0300B005 share one layout: node references followed
 * by four floats. The references grow one at a time, from two sounds to a scene and then the hide,
 * show and before-show scripts. References and named values land in fields on the node, while the
 * unnamed floats stay on the chunk object. For that reason each chunk's DeepCloneFields copies
 * only its own chunk-held values after the base copy.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

public partial class CGameMenuFrame
{
    [Chunk(0x0300B000, "legacy sounds")]
    public class Chunk0300B000 : Chunk<CGameMenuFrame>
    {
        /// <summary>
        /// Unnamed floats kept on the chunk rather than the node; they come after the references,
        /// so they sit last in this chunk's data.
        /// </summary>
        public float U01, U02, U03, U04;

        public override uint Id => 0x0300B000;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            // The order of these calls is the file layout; swapping two lines would read each
            // value into the wrong field.
            rw.NodeRef<CPlugSound>(ref n.upDownSoundRef);
            rw.NodeRef<CPlugSound>(ref n.showSoundRef);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // The base call copies what the generic chunk holds; the lines after it copy this
            // chunk's floats, which the node's own clone never touches.
            base.DeepCloneFields(clone, context);
            ((Chunk0300B000)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B000)clone).U02 = context.Clone(this.U02);
            ((Chunk0300B000)clone).U03 = context.Clone(this.U03);
            ((Chunk0300B000)clone).U04 = context.Clone(this.U04);
        }
    }

    [Chunk(0x0300B001, "legacy sounds and scene")]
    public class Chunk0300B001 : Chunk<CGameMenuFrame>
    {
        public float U01, U02, U03, U04;

        public override uint Id => 0x0300B001;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugSound>(ref n.upDownSoundRef);
            rw.NodeRef<CPlugSound>(ref n.showSoundRef);
            // Adds the scene reference after the two sounds, the only change from chunk
            // 0x0300B000.
            rw.NodeRef<CMwNod>(ref n.frameSceneRef);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0300B001)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B001)clone).U02 = context.Clone(this.U02);
            ((Chunk0300B001)clone).U03 = context.Clone(this.U03);
            ((Chunk0300B001)clone).U04 = context.Clone(this.U04);
        }
    }

    [Chunk(0x0300B002, "legacy sounds, scene and hide script")]
    public class Chunk0300B002 : Chunk<CGameMenuFrame>
    {
        public float U01, U02, U03, U04;

        public override uint Id => 0x0300B002;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugSound>(ref n.upDownSoundRef);
            rw.NodeRef<CPlugSound>(ref n.showSoundRef);
            rw.NodeRef<CMwNod>(ref n.frameSceneRef);
            // Only the hide script is present in this chunk; the show and before-show scripts stay
            // untouched when a file carries just this chunk.
            rw.NodeRef<CMwCmdBlockMain>(ref n.onHideScriptRef);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0300B002)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B002)clone).U02 = context.Clone(this.U02);
            ((Chunk0300B002)clone).U03 = context.Clone(this.U03);
            ((Chunk0300B002)clone).U04 = context.Clone(this.U04);
        }
    }

    [Chunk(0x0300B003, "legacy sounds, scene and scripts")]
    public class Chunk0300B003 : Chunk<CGameMenuFrame>
    {
        public float U01, U02, U03, U04;

        public override uint Id => 0x0300B003;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugSound>(ref n.upDownSoundRef);
            rw.NodeRef<CPlugSound>(ref n.showSoundRef);
            rw.NodeRef<CMwNod>(ref n.frameSceneRef);
            // Here the show script comes before the hide script, so OnHideScript is read from the
            // fifth reference, not the fourth as in chunk 0x0300B002.
            rw.NodeRef<CMwCmdBlockMain>(ref n.onShowScriptRef);
            rw.NodeRef<CMwCmdBlockMain>(ref n.onHideScriptRef);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0300B003)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B003)clone).U02 = context.Clone(this.U02);
            ((Chunk0300B003)clone).U03 = context.Clone(this.U03);
            ((Chunk0300B003)clone).U04 = context.Clone(this.U04);
        }
    }

    [Chunk(0x0300B004, "legacy sounds, scene and scripts")]
    public class Chunk0300B004 : Chunk<CGameMenuFrame>
    {
        public float U01, U02, U03, U04;

        public override uint Id => 0x0300B004;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugSound>(ref n.upDownSoundRef);
            rw.NodeRef<CPlugSound>(ref n.showSoundRef);
            rw.NodeRef<CMwNod>(ref n.frameSceneRef);
            // The before-show script is read first of the three scripts, ahead of show and hide,
            // giving six references before the floats.
            rw.NodeRef<CMwCmdBlockMain>(ref n.onBeforeShowScriptRef);
            rw.NodeRef<CMwCmdBlockMain>(ref n.onShowScriptRef);
            rw.NodeRef<CMwCmdBlockMain>(ref n.onHideScriptRef);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0300B004)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B004)clone).U02 = context.Clone(this.U02);
            ((Chunk0300B004)clone).U03 = context.Clone(this.U03);
            ((Chunk0300B004)clone).U04 = context.Clone(this.U04);
        }
    }

    [Chunk(0x0300B005, "sounds and scene")]
    public class Chunk0300B005 : Chunk<CGameMenuFrame>
    {
        public float U01, U02, U03, U04;

        public override uint Id => 0x0300B005;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            // Same layout as chunk 0x0300B001: sounds, then scene, then four floats, with no
            // script references.
            rw.NodeRef<CPlugSound>(ref n.upDownSoundRef);
            rw.NodeRef<CPlugSound>(ref n.showSoundRef);
            rw.NodeRef<CMwNod>(ref n.frameSceneRef);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0300B005)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B005)clone).U02 = context.Clone(this.U02);
            ((Chunk0300B005)clone).U03 = context.Clone(this.U03);
            ((Chunk0300B005)clone).U04 = context.Clone(this.U04);
        }
    }

    [Chunk(0x0300B006, "AutoBackButtonId")]
    public class Chunk0300B006 : Chunk<CGameMenuFrame>
    {
        public override uint Id => 0x0300B006;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            // Handled through rw.Id rather than as a plain string; a node whose file lacks this
            // chunk keeps its "CardBack" default.
            rw.Id(ref n.autoBackButtonId);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Only the base copy runs, because this chunk holds no fields; the button id lives on
            // the node and is cloned with it.
            base.DeepCloneFields(clone, context);
        }
    }

    [Chunk(0x0300B007)]
    public class Chunk0300B007 : Chunk<CGameMenuFrame>
    {
        public float U01, U02;

        public override uint Id => 0x0300B007;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            // Two unnamed floats kept on the chunk; this chunk touches no node field.
            rw.Single(ref U01);
            rw.Single(ref U02);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0300B007)clone).U01 = context.Clone(this.U01);
            ((Chunk0300B007)clone).U02 = context.Clone(this.U02);
        }
    }

    [Chunk(0x0300B008, "AllowBgCamera")]
    public class Chunk0300B008 : Chunk<CGameMenuFrame>
    {
        public override uint Id => 0x0300B008;

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            // Stored on the node; a node without this chunk keeps allowBgCamera true.
            rw.Boolean(ref n.allowBgCamera);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

    [Chunk(0x0300B009, "NavigationDepth_Manialink3d_Unused")]
    public class Chunk0300B009 : Chunk<CGameMenuFrame>, IVersionable
    {
        public override uint Id => 0x0300B009;

        public int Version { get; set; }

        public override void ReadWrite(CGameMenuFrame n, GbxReaderWriter rw)
        {
            // The version is handled first and stored on the chunk; the layout that follows does
            // not depend on it here.
            rw.VersionInt32(this);

            // Read as a 32-bit integer directly into the node's field.
            rw.Int32(ref n.navigationDepth_Manialink3d_Unused);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Version is copied so that a cloned chunk carries the same version number it was read
            // with.
            base.DeepCloneFields(clone, context);
            ((Chunk0300B009)clone).Version = context.Clone(this.Version);
        }
    }
}
