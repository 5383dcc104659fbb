/*
 * Supplies the class identifier 0x0701F000 that GetId returns, a parameterless constructor, and a
 * deep-clone override that copies fields only by calling the base CControlFrame implementation.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Engines.Control;

public partial class CControlColorChooser2 : CControlFrame, IClass
{
	public static uint Id => 0x0701F000;

	internal override uint GetId() => Id;

	public CControlColorChooser2()
	{
	}

	#region Overrides

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	#endregion
}
