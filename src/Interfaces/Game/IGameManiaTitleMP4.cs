/*
 * Gives an IGameManiaTitleMP4 view over a CGameManiaTitle node, with no state of its own: every
 * member reads and writes the node's Collections, Music and TitleCore. The list getters wrap the
 * node's interface-reference method in a new ScopedNodeList. The list setters turn the given items
 * back into nodes with NodeInterfaceReferences.ToNodes.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Each default member casts this to CGameManiaTitle, so a type that implements this interface
/// without being that node gets an InvalidCastException on first use.
/// </summary>
public interface IGameManiaTitleMP4 : IGameManiaTitle
{
    /// <summary>
    /// Collections
    /// </summary>
    IReadOnlyList<IGameCtnCollectionMP4>? Collections
    {
        get => ((CGameManiaTitle)this).Collections is null
            ? default
            : new ScopedNodeList<CGameCtnCollection, IGameCtnCollectionMP4>(((CGameManiaTitle)this).GetCollectionsInterfaceReferences, original: true, "Collections");
        // Assigning replaces the whole Collections list with a new one built from the converted
        // items, and null clears it.
        set => ((CGameManiaTitle)this).Collections = value is null ? null : new(NodeInterfaceReferences.ToNodes<CGameCtnCollection, IGameCtnCollectionMP4>(value, false));
    }

    /// <summary>
    /// Music
    /// </summary>
    new IReadOnlyList<IPlugSoundMP4>? Music
    {
        get => ((CGameManiaTitle)this).Music is null
            ? default
            : new ScopedNodeList<CPlugSound, IPlugSoundMP4>(((CGameManiaTitle)this).GetMusicInterfaceReferences, original: true, "Music");
        set => ((CGameManiaTitle)this).Music = value is null ? null : new(NodeInterfaceReferences.ToNodes<CPlugSound, IPlugSoundMP4>(value, false));
    }

    /// <summary>
    /// Title core
    /// </summary>
    new IGameManiaTitleCoreMP4? TitleCore { get => (IGameManiaTitleCoreMP4?)((CGameManiaTitle)this).TitleCore; set => ((CGameManiaTitle)this).TitleCore = value is null ? null : value as CGameManiaTitleCore ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
