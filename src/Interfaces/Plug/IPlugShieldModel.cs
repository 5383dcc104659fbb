/*
 * Maps six node references of a CPlugShieldModel onto interface types: a surface, a Solid2 model,
 * three sounds and a particle emitter model. The generic, editor-hidden interface lets the caller
 * choose the interface type for each kind of slot. IPlugShieldModel fixes them to the plain Plug
 * interfaces. Both cast the implementing object to CPlugShieldModel and forward every get and set,
 * so they share the node's fields and keep none of their own.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <see cref="CPlugShieldModel"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugShieldModelMembers1<T0, T1, T2, T3>
	where T0 : class
	where T1 : class
	where T2 : class
	where T3 : class
{
	/// <summary>
	/// The getter's cast through object to T0 throws InvalidCastException if the stored
	/// CPlugSurface does not implement T0, and null passes through unchanged. The setter clears on
	/// null, and a non-CPlugSurface throws ArgumentException.
	/// </summary>
	public T0 Shape { get => (T0)(object)((CPlugShieldModel)(object)this).Shape; set => ((CPlugShieldModel)(object)this).Shape = value is null ? null : (object)value as Engines.Plug.CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The visual model slot only takes CPlugSolid2Model nodes, and is typed by its own parameter
	/// T1.
	/// </summary>
	public T1 ShapeVisModel { get => (T1)(object)((CPlugShieldModel)(object)this).ShapeVisModel; set => ((CPlugShieldModel)(object)this).ShapeVisModel = value is null ? null : (object)value as Engines.Plug.CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// T2 types all three sound slots (active, destroy and touch). Choosing T2 fixes one interface
	/// for every sound, and each assigned sound must be a CPlugSound node.
	/// </summary>
	public T2 ShieldActiveSound { get => (T2)(object)((CPlugShieldModel)(object)this).ShieldActiveSound; set => ((CPlugShieldModel)(object)this).ShieldActiveSound = value is null ? null : (object)value as Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public T2 ShieldDestroySound { get => (T2)(object)((CPlugShieldModel)(object)this).ShieldDestroySound; set => ((CPlugShieldModel)(object)this).ShieldDestroySound = value is null ? null : (object)value as Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The touch particle is the only slot typed by T3, and it must hold a
	/// CPlugParticleEmitterModel node.
	/// </summary>
	public T3 ShieldTouchParticle { get => (T3)(object)((CPlugShieldModel)(object)this).ShieldTouchParticle; set => ((CPlugShieldModel)(object)this).ShieldTouchParticle = value is null ? null : (object)value as Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public T2 ShieldTouchSound { get => (T2)(object)((CPlugShieldModel)(object)this).ShieldTouchSound; set => ((CPlugShieldModel)(object)this).ShieldTouchSound = value is null ? null : (object)value as Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// Non-generic counterpart covering the same six slots and node fields, with fixed Plug interface
/// types.
/// </summary>
public interface IPlugShieldModel
{
	/// <summary>
	/// Assigning an IPlugSurface implemented by something other than a CPlugSurface node fails with
	/// ArgumentException, because implementing the interface alone is not enough.
	/// </summary>
	public IPlugSurface Shape { get => (IPlugSurface)((CPlugShieldModel)(object)this).Shape; set => ((CPlugShieldModel)(object)this).Shape = value is null ? null : value as Engines.Plug.CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IPlugSolid2Model ShapeVisModel { get => (IPlugSolid2Model)((CPlugShieldModel)(object)this).ShapeVisModel; set => ((CPlugShieldModel)(object)this).ShapeVisModel = value is null ? null : value as Engines.Plug.CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// ShieldActiveSound, ShieldDestroySound and ShieldTouchSound all read and write separate
	/// CPlugSound fields. Setting one never affects the others.
	/// </summary>
	public IPlugSound ShieldActiveSound { get => (IPlugSound)((CPlugShieldModel)(object)this).ShieldActiveSound; set => ((CPlugShieldModel)(object)this).ShieldActiveSound = value is null ? null : value as Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IPlugSound ShieldDestroySound { get => (IPlugSound)((CPlugShieldModel)(object)this).ShieldDestroySound; set => ((CPlugShieldModel)(object)this).ShieldDestroySound = value is null ? null : value as Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// A null getter result means no particle emitter is assigned. A stored emitter that lacks
	/// IPlugParticleEmitterModel makes the cast throw.
	/// </summary>
	public IPlugParticleEmitterModel ShieldTouchParticle { get => (IPlugParticleEmitterModel)((CPlugShieldModel)(object)this).ShieldTouchParticle; set => ((CPlugShieldModel)(object)this).ShieldTouchParticle = value is null ? null : value as Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IPlugSound ShieldTouchSound { get => (IPlugSound)((CPlugShieldModel)(object)this).ShieldTouchSound; set => ((CPlugShieldModel)(object)this).ShieldTouchSound = value is null ? null : value as Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
