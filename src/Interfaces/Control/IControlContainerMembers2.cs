/*
 * Generic variant of the container's CreateScript, with the script retyped to T0. It is hidden
 * from editor completion.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IL3051 // 'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.
#nullable disable

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IControlContainerMembers2<T0> where T0 : class
{
    private CControlContainer Node => (CControlContainer)(object)this;

	/// <summary>
	/// The getter casts through object, so a stored script that is not a T0 throws
	/// InvalidCastException. The setter still demands a CMwCmdBlockMain whatever T0 is.
	/// </summary>
	public new T0 CreateScript { get => (T0)(object)Node.CreateScript; set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
