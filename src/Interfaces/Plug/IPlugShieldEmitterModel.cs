/*
 * Forwards a CPlugShieldEmitterModel node's Material through two interfaces. One is editor-hidden
 * and generic over T0, the other is plainly typed as IPlugMaterial, and both act on the same node
 * property.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <see cref="CPlugShieldEmitterModel"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShieldEmitterModelMembers1<T0>
	where T0 : class
{
	/// <summary>
	/// Going through object lets the runtime test the value against CPlugMaterial for any class T0.
	/// A non-material value throws ArgumentException, and null clears the field.
	/// </summary>
	public T0 Material { get => (T0)(object)((CPlugShieldEmitterModel)(object)this).Material; set => ((CPlugShieldEmitterModel)(object)this).Material = value is null ? null : (object)value as Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

public interface IPlugShieldEmitterModel
{
	/// <summary>
	/// Returns null when no material is set. A stored material that does not implement
	/// IPlugMaterial makes the cast throw.
	/// </summary>
	public IPlugMaterial Material { get => (IPlugMaterial)((CPlugShieldEmitterModel)(object)this).Material; set => ((CPlugShieldEmitterModel)(object)this).Material = value is null ? null : value as Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
