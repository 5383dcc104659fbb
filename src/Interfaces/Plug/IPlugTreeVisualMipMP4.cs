/*
 * Exposes a CPlugTreeVisualMip node through MP4 interface types. Each default member casts this to
 * CPlugTreeVisualMip and reads or writes the matching node property, so implementing the interface
 * on any other type makes every member throw InvalidCastException. Getters cast the stored node to
 * the MP4 interface. Setters take null to clear the reference, store an instance of the concrete
 * node class, and throw ArgumentException for anything else.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeVisualMipMP4
{
	IReadOnlyList<IPlugTreeMP4> Children
	{
		// Each get builds a new ScopedNodeList over GetChildrenInterfaceReferences. A null child
		// list gives null, not an empty list.
		get => ((CPlugTreeVisualMip)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeMP4>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, true, "Children");
		// Replaces the whole child list with a new NodeRefList converted from the given
		// interfaces. Null clears it.
		set => ((CPlugTreeVisualMip)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeMP4>(value, false));
	}

	IFuncTreeMP4 FuncTree
	{
		get => (IFuncTreeMP4)((CPlugTreeVisualMip)this).FuncTree;
		set => ((CPlugTreeVisualMip)this).FuncTree = value is null ? null : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugTreeGeneratorMP4 Generator
	{
		get => (IPlugTreeGeneratorMP4)((CPlugTreeVisualMip)this).Generator;
		set => ((CPlugTreeVisualMip)this).Generator = value is null ? null : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugSolidMP4 ModelSolid
	{
		get => (IPlugSolidMP4)((CPlugTreeVisualMip)this).ModelSolid;
		set => ((CPlugTreeVisualMip)this).ModelSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugVisualMP4 Visual
	{
		get => (IPlugVisualMP4)((CPlugTreeVisualMip)this).Visual;
		set => ((CPlugTreeVisualMip)this).Visual = value is null ? null : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
