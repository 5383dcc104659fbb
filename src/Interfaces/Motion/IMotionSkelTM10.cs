using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkel"/>.
/// </summary>
public partial interface IMotionSkelTM10
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IFuncSkelValuesTM10 SkelValues
	{
		// This view and the other SkelValues views below all read and write the same
		// CMotionSkel.SkelValues field; they differ only in the interface type exposed.
		get => ((CMotionSkel)this).SkelValues;
		// Only null or a CFuncSkelValues instance is stored; another implementation of the
		// interface is rejected with ArgumentException rather than wrapped.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkel)this).SkelValues = value switch
		{
			null => null,
			CFuncSkelValues typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
