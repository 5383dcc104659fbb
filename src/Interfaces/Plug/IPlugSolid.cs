/*
 * Editor-hidden generic interfaces that forward CPlugSolid node properties. One exposes the
 * particle emitter model and sound lists, the other the Model and Tree references. Each member
 * casts the implementing object to CPlugSolid, so an implementer of any other type throws
 * InvalidCastException on first access.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <see cref="CPlugSolid"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSolidMembers1<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Each get returns a new ScopedNodeList view when the list exists, otherwise null. Each set
	/// rebuilds the node list from CPlugParticleEmitterModel nodes, or stores null.
	/// </summary>
	public IReadOnlyList<T0> ParticleEmitterModels { get => ((CPlugSolid)(object)this).ParticleEmitterModels is not null ? new ScopedNodeList<CPlugParticleEmitterModel, T0>(((CPlugSolid)(object)this).GetParticleEmitterModelsInterfaceReferences, true, "ParticleEmitterModels") : null; set => ((CPlugSolid)(object)this).ParticleEmitterModels = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugParticleEmitterModel, T0>(value, false)) : null; }
	/// <summary>
	/// Sounds follows the same pattern, but its elements are typed by T1 and must map to CPlugSound
	/// nodes.
	/// </summary>
	public IReadOnlyList<T1> Sounds { get => ((CPlugSolid)(object)this).Sounds is not null ? new ScopedNodeList<CPlugSound, T1>(((CPlugSolid)(object)this).GetSoundsInterfaceReferences, true, "Sounds") : null; set => ((CPlugSolid)(object)this).Sounds = value is not null ? new(NodeInterfaceReferences.ToNodes<CPlugSound, T1>(value, false)) : null; }
}

/// <see cref="CPlugSolid"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSolidMembers4<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Model refers to another CPlugSolid, so a solid can point at a second solid. A value that is
	/// not a CPlugSolid throws ArgumentException.
	/// </summary>
	public T0 Model { get => (T0)(object)((CPlugSolid)(object)this).Model; set => ((CPlugSolid)(object)this).Model = value is null ? null : (object)value as Engines.Plug.CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Tree accepts null or a CPlugTree node. Reading casts the stored tree to T1 and throws if it
	/// does not match.
	/// </summary>
	public T1 Tree { get => (T1)(object)((CPlugSolid)(object)this).Tree; set => ((CPlugSolid)(object)this).Tree = value is null ? null : (object)value as Engines.Plug.CPlugTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
