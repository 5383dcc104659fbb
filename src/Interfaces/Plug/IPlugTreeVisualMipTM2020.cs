/*
 * Offers the same CPlugTreeVisualMip properties as the MP4 interface, typed with TM2020 interfaces
 * instead. Each member casts this to CPlugTreeVisualMip, so only that node type can use them. A
 * getter's direct cast throws InvalidCastException when the stored node lacks the TM2020
 * interface. A setter stores null as null, stores a matching GBX.NET node, and throws
 * ArgumentException for any other implementation.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeVisualMipTM2020
{
	IReadOnlyList<IPlugTreeTM2020> Children
	{
		// Each read builds a fresh TM2020-typed ScopedNodeList over the node's child references. A
		// null list stays null.
		get => ((CPlugTreeVisualMip)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeTM2020>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, true, "Children");
		// Assignment swaps in a new NodeRefList built from the given interfaces rather than
		// editing the existing list.
		set => ((CPlugTreeVisualMip)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTM2020>(value, false));
	}

	IFuncTreeTM2020 FuncTree
	{
		get => (IFuncTreeTM2020)((CPlugTreeVisualMip)this).FuncTree;
		set => ((CPlugTreeVisualMip)this).FuncTree = value is null ? null : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugTreeGeneratorTM2020 Generator
	{
		get => (IPlugTreeGeneratorTM2020)((CPlugTreeVisualMip)this).Generator;
		set => ((CPlugTreeVisualMip)this).Generator = value is null ? null : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugSolidTM2020 ModelSolid
	{
		get => (IPlugSolidTM2020)((CPlugTreeVisualMip)this).ModelSolid;
		set => ((CPlugTreeVisualMip)this).ModelSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IPlugVisualTM2020 Visual
	{
		get => (IPlugVisualTM2020)((CPlugTreeVisualMip)this).Visual;
		set => ((CPlugTreeVisualMip)this).Visual = value is null ? null : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
