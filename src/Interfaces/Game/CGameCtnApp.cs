/*
 * Forwards the campaigns, default collector vehicle, official campaign list and resources of
 * CGameCtnApp through hidden generic interfaces, each default member casting this to CGameCtnApp
 * and using its field. The caller's type arguments choose which interface type the getters return,
 * and the setters accept only the concrete node type or null.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnAppMembers2<T0> where T0 : class
{
    /// <summary>
    /// All four campaign slots share the single T0 argument, so they are read back as one interface
    /// type.
    /// </summary>
    public T0? Campaign
    {
        get => (T0?)(object?)((CGameCtnApp)this).Campaign;
        set => ((CGameCtnApp)this).Campaign = value is null ? null : value is not CGameCtnCampaign node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public T0? Campaign2
    {
        get => (T0?)(object?)((CGameCtnApp)this).Campaign2;
        set => ((CGameCtnApp)this).Campaign2 = value is null ? null : value is not CGameCtnCampaign node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public T0? Campaign3
    {
        get => (T0?)(object?)((CGameCtnApp)this).Campaign3;
        set => ((CGameCtnApp)this).Campaign3 = value is null ? null : value is not CGameCtnCampaign node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

    public T0? Campaign4
    {
        get => (T0?)(object?)((CGameCtnApp)this).Campaign4;
        set => ((CGameCtnApp)this).Campaign4 = value is null ? null : value is not CGameCtnCampaign node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnAppMembers7<T0> where T0 : class
{
    public T0? DefaultCollectorVehicle
    {
        get => (T0?)(object?)((CGameCtnApp)this).DefaultCollectorVehicle;
        set => ((CGameCtnApp)this).DefaultCollectorVehicle = value is null ? null : value is not CGameItemModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnAppMembers8<T0> where T0 : class
{
    public IReadOnlyList<T0?>? BaseOfficialCampaigns
    {
        // Returns null when the app has no list; otherwise a new ScopedNodeList is built on every
        // read around the GetBaseOfficialCampaignsInterfaceReferences method, with the name
        // BaseOfficialCampaigns passed along.
        get => ((CGameCtnApp)this).BaseOfficialCampaigns is not null
            ? new ScopedNodeList<CGameCtnCampaign, T0?>(((CGameCtnApp)this).GetBaseOfficialCampaignsInterfaceReferences, true, "BaseOfficialCampaigns")
            : null;
        // Assigning null clears the list; any other value is converted with ToNodes and becomes a
        // new instance of the field's list type that replaces the previous one.
        set => ((CGameCtnApp)this).BaseOfficialCampaigns = value is null ? null : new(value.ToNodes<CGameCtnCampaign, T0?>());
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnAppMembers11<T0> where T0 : class
{
    public T0? Resources
    {
        get => (T0?)(object?)((CGameCtnApp)this).Resources;
        // Only a CGameResources node is accepted; a null value stores null.
        set => ((CGameCtnApp)this).Resources = value is null ? null : value is not CGameResources node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}
