using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkel"/>.
/// </summary>
public partial interface IMotionSkelTMSX
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IFuncSkelValuesTMSX SkelValues
	{
		// Casting this to CMotionSkel means only library nodes can implement this interface
		// without failing at runtime.
		get => ((CMotionSkel)this).SkelValues;
		// The switch checks the concrete type before assignment so the field never holds a foreign
		// implementation.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkel)this).SkelValues = value switch
		{
			null => null,
			CFuncSkelValues typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
