/*
 * Exposes CGameManiaTitle's music, collections, default and simple editor challenges, and title
 * core through generic types chosen by the implementer. Single-node members cast the stored node
 * on read, and on write they accept only the matching node class or null. List members return a
 * ScopedNodeList built from the title's interface-reference accessor, or null when the field is
 * null. An assigned list is converted element by element back into nodes.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameManiaTitleMembers1<
	T0>
	where T0 : class
{
	public new IReadOnlyList<T0>? Music
	{
		// A new ScopedNodeList is created on every read, built from the
		// GetMusicInterfaceReferences method with original set to true. The field itself is only
		// checked for null here.
		get => ((CGameManiaTitle)this).Music is not null
			? new ScopedNodeList<CPlugSound, T0>(((CGameManiaTitle)this).GetMusicInterfaceReferences, original: true, "Music")
			: null;
		// Null clears the node list; otherwise elements are converted to CPlugSound nodes with
		// original false, so the passed list itself is not kept.
		set => ((CGameManiaTitle)this).Music = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CPlugSound, T0>(value, original: false));
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameManiaTitleMembers2<
	T0, T1, T2>
	where T0 : class
	where T1 : class
	where T2 : class
{
	public new T0 AnimEditor_DefaultChallenge
	{
		// The cast goes through object because C# has no direct conversion from a node class to a
		// type parameter. A null field yields null, and a stored challenge that is not a T0 throws
		// InvalidCastException.
		get => (T0)(object)((CGameManiaTitle)this).AnimEditor_DefaultChallenge;
		set => ((CGameManiaTitle)this).AnimEditor_DefaultChallenge = value switch
		{
			null => null,

			CGameCtnChallenge castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new IReadOnlyList<T1>? Collections
	{
		get => ((CGameManiaTitle)this).Collections is not null
			? new ScopedNodeList<CGameCtnCollection, T1>(((CGameManiaTitle)this).GetCollectionsInterfaceReferences, original: true, "Collections")
			: null;
		set => ((CGameManiaTitle)this).Collections = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CGameCtnCollection, T1>(value, original: false));
	}

	public new IReadOnlyList<T0>? EditorSimpleChallenges
	{
		get => ((CGameManiaTitle)this).EditorSimpleChallenges is not null
			? new ScopedNodeList<CGameCtnChallenge, T0>(((CGameManiaTitle)this).GetEditorSimpleChallengesInterfaceReferences, original: true, "EditorSimpleChallenges")
			: null;
		set => ((CGameManiaTitle)this).EditorSimpleChallenges = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CGameCtnChallenge, T0>(value, original: false));
	}

	public new T2 TitleCore
	{
		get => (T2)(object)((CGameManiaTitle)this).TitleCore;
		set => ((CGameManiaTitle)this).TitleCore = value switch
		{
			null => null,

			CGameManiaTitleCore castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
