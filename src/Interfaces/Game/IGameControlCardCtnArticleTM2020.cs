/*
 * Exposes a card article node's layout, legacy style and motion through TM2020-scoped interfaces,
 * with no object link list in this variant. Each accessor casts the instance to
 * CGameControlCardCtnArticle and converts between the stored node and the interface type.
 */
namespace GBX.NET.Interfaces.Game;


public interface IGameControlCardCtnArticleTM2020
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutTM2020? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTM2020?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleTM2020? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTM2020?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionTM2020? Motion
    {
        // A null node casts to null, but a stored CMotion that does not implement IMotionTM2020
        // makes this explicit cast throw InvalidCastException.
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        // Null clears the motion; any implementation that is not a CMotion is refused with
        // ArgumentException.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
#line default
}
