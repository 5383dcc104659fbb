using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkel"/>.
/// </summary>
public partial interface IMotionSkelTMU
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IFuncSkelValuesTMU SkelValues
	{
		// Same backing field as the other skeleton views; the returned interface type only narrows
		// what callers see.
		get => ((CMotionSkel)this).SkelValues;
		// Assignments must be null or a CFuncSkelValues node, otherwise ArgumentException is
		// thrown and the field keeps its old value.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkel)this).SkelValues = value switch
		{
			null => null,
			CFuncSkelValues typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
