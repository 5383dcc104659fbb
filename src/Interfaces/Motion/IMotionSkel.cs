using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkel"/>.
/// </summary>
public partial interface IMotionSkel
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IFuncKeysSkel KeysSkel
	{
		// The getter casts this to CMotionSkel, so the interface only works when implemented by
		// that class; any other implementer gets an InvalidCastException on every access.
		get => ((CMotionSkel)this).KeysSkel;
		// The setter accepts only null or a CFuncKeysSkel node and throws ArgumentException for
		// any other IFuncKeysSkel implementation, because the backing field is typed to the
		// concrete class.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkel)this).KeysSkel = value switch
		{
			null => null,
			CFuncKeysSkel typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
