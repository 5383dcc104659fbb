/*
 * Exposes the style, motion and object links of a CGameControlCardCtnGhostInfo node through
 * default property bodies that cast this to that class and read or write its properties directly.
 * Nothing is stored in the interface, and an implementer that is not a
 * CGameControlCardCtnGhostInfo gets InvalidCastException on any access.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnGhostInfoMP3
{
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CGameControlCardCtnGhostInfo)this).LegacyStyle;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            // Null clears the style; any other value must be a CControlStyle instance, otherwise
            // an ArgumentException naming value is thrown.
            x.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CGameControlCardCtnGhostInfo)this).Motion;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get
        {
            // Stays null while the node has no list; otherwise each read wraps the node's
            // GetObjectLinkInterfaceReferences in a new ScopedNodeList.
            return ((CGameControlCardCtnGhostInfo)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardCtnGhostInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink))
                : null;
        }
        set => ((CGameControlCardCtnGhostInfo)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false));
    }
}
