using GBX.NET.Engines.Function;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkelSimple"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IMotionSkelSimpleMembers1<T0>
	where T0 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 SkelValues
	{
		// The double cast through object lets an unconstrained generic T0 be returned from a
		// concrete node; it throws InvalidCastException if T0 is not a type the stored node
		// actually implements.
		get => (T0)(object)((CMotionSkelSimple)this).SkelValues;
		// The setter ignores T0 and checks the runtime type, so a T0 value that is not a
		// CFuncSkelValues throws ArgumentException.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkelSimple)this).SkelValues = value switch
		{
			null => null,
			CFuncSkelValues typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Motion.CMotionSkelSimple"/>.
/// </summary>
public partial interface IMotionSkelSimple
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IFuncSkelValues SkelValues
	{
		// Non-generic view of the same CMotionSkelSimple.SkelValues field read by the generic
		// members interface.
		get => ((CMotionSkelSimple)this).SkelValues;
		// Null clears the reference; other implementations of IFuncSkelValues are rejected.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((CMotionSkelSimple)this).SkelValues = value switch
		{
			null => null,
			CFuncSkelValues typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
