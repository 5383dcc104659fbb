using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

#region 3-param

/// <summary>
/// Class 0x03032000. List of map – a campaign.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallengeGroup"/> reference (Version from 3)</typeparam>
/// <remarks>ID: 0x03032000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeGroupMembers3<T0>
	where T0 : class
{
	/// <summary>
	/// List of embedded map (Version from 2).
	/// </summary>
	public IReadOnlyList<T0>? MapFiles
	{
		// Exposes the embedded maps as T0; the view is rebuilt on every read.
		get
		{
			// The cast through object only succeeds when the implementing object is a
			// CGameCtnChallengeGroup.
			if (((CGameCtnChallengeGroup)(object)this).MapFiles is not null)
				return new ScopedNodeList<CGameCtnChallenge, T0>(((CGameCtnChallengeGroup)(object)this).GetMapFilesInterfaceReferences, original: true, nameof(MapFiles));

			// Map file list absent.
			return null;
		}
		// Each element must be a CGameCtnChallenge node, and the list replaces the old one whole.
		set
		{
			((CGameCtnChallengeGroup)(object)this).MapFiles = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, T0>(value, original: false));
		}
	}
}
#endregion

#region 5-param

/// <summary>
/// Class 0x03032000. List of map – a campaign.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallengeGroup"/> reference (Version from 5+)</typeparam>
/// <remarks>ID: 0x03032000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeGroupMembers5<T0>
	where T0 : class
{
	/// <summary>
	/// Campaign reference (Version from 5).<br/>
	/// Wasn't saved in files prior to TM2020.
	/// </summary>
	public T0? LinkedCampaign
	{
		// Read cast fails if the linked campaign does not implement T0.
		get => (T0?)(object?)((CGameCtnChallengeGroup)(object)this).LinkedCampaign;
		// Only a CGameCtnCampaign node is accepted; null unlinks the campaign.
		set => ((CGameCtnChallengeGroup)(object)this).LinkedCampaign = value is null
			? null
			: (object)value as CGameCtnCampaign ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion

/// <summary>
/// Class 0x03032000. List of map – a campaign.
/// </summary>
/// <remarks>ID: 0x03032000</remarks>
public interface IGameCtnChallengeGroupTMSX
{
	/// <summary>
	/// Associated collection (TMS/SX).
	/// </summary>
	public IGameCtnCollectionTMSX? AssociatedCollection
	{
		// A direct cast to the interface is allowed because the target is an interface type. It
		// still throws if the stored collection does not implement IGameCtnCollectionTMSX.
		get => (IGameCtnCollectionTMSX?)((CGameCtnChallengeGroup)(object)this).AssociatedCollection;
		// Only a CGameCtnCollection node is accepted.
		set => ((CGameCtnChallengeGroup)(object)this).AssociatedCollection = value is null
			? null
			: (object)value as CGameCtnCollection ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

#region 1-param

/// <summary>
/// Parameters of a track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallengeParameters"/> reference (Version from 2+)</typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeParametersMembers1<T0>
	where T0 : class
{
	/// <summary>
	/// Ghost corresponding to the Validation data (Version from 2).
	/// </summary>
	public T0? RaceValidateGhost
	{
		// Read cast fails if the stored ghost does not implement T0.
		get => (T0?)(object?)((CGameCtnChallengeParameters)(object)this).RaceValidateGhost;
		// Only a CGameCtnGhost node is accepted; null removes the validation ghost.
		set => ((CGameCtnChallengeParameters)(object)this).RaceValidateGhost = value is null
			? null
			: (object)value as CGameCtnGhost ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion
