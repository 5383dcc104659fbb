/*
 * Registers the menu frame node under class ID 0x0300B000 and maps each of its chunk IDs,
 * 0x0300B000 through 0x0300B009, to a new chunk object. Any other ID falls through to the base
 * control frame. The private fields below hold the node's state, which those chunks read and
 * write.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

[Class(0x0300B000)]
public partial class CGameMenuFrame : CControlFrame, IClass
{
    private NodeRef<CPlugSound>? upDownSoundRef;
    private NodeRef<CPlugSound>? showSoundRef;
    private NodeRef<CMwNod>? frameSceneRef;
    private NodeRef<CMwCmdBlockMain>? onHideScriptRef;
    private NodeRef<CMwCmdBlockMain>? onShowScriptRef;
    private NodeRef<CMwCmdBlockMain>? onBeforeShowScriptRef;
    private int navigationDepth_Manialink3d_Unused;
    /// <summary>
    /// These defaults stay in place when no chunk sets them: a file without chunk 0x0300B006 keeps
    /// "CardBack", and one without 0x0300B008 keeps true.
    /// </summary>
    private string autoBackButtonId = "CardBack";
    private bool allowBgCamera = true;

    [Hexadecimal]
    public static uint Id => 0x0300B000;

    internal override uint GetId() => Id;

    public CGameMenuFrame()
    {
    }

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
        _ => base.NewChunk(chunkId)
    };
}
