using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkel"/>.
/// </summary>
public partial interface IMotionSkelTMF
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IFuncSkelValuesTMF SkelValues
	{
		// Reads CMotionSkel.SkelValues, the same storage used by every other SkelValues view on
		// this class.
		get => ((CMotionSkel)this).SkelValues;
		// Only null or a CFuncSkelValues is accepted; other values throw before anything is
		// written.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkel)this).SkelValues = value switch
		{
			null => null,
			CFuncSkelValues typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
