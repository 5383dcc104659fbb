/*
 * Exposes the mesh, surface shape, smoke emitter and four sound slots of CPlugTrainWagonModel
 * through a generic interface and a fixed-type one. Both are made of default members that cast
 * this to CPlugTrainWagonModel and forward to its properties. Because both interfaces read and
 * write the same backing properties, a value set through either one is visible through the other.
 * Every setter stores the value only when it is the matching concrete node class or null, and
 * throws ArgumentException otherwise.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// The type parameters pick the interface each member is exposed as. All four are class-constrained
/// so the getters can cast through object and the setters can test for null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugTrainWagonModelMembers1<TIPlugSolid2Model, TIPlugSurface, TIPlugParticleEmitterModel, TIPlugSound> where TIPlugSolid2Model : class where TIPlugSurface : class where TIPlugParticleEmitterModel : class where TIPlugSound : class
{
    /// <summary>
    /// For example, assigning a CPlugSolid2Model stores it in Mesh and assigning null clears Mesh.
    /// Assigning any other TIPlugSolid2Model implementation throws ArgumentException naming the
    /// value parameter and leaves Mesh unchanged.
    /// </summary>
    TIPlugSolid2Model? Mesh
    {
        get => (TIPlugSolid2Model?)(object?)((CPlugTrainWagonModel)this).Mesh;
        set
        {
            ((CPlugTrainWagonModel)this).Mesh = value is CPlugSolid2Model cPlugSolid2Model
                ? cPlugSolid2Model
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    TIPlugSurface? Shape
    {
        get => (TIPlugSurface?)(object?)((CPlugTrainWagonModel)this).Shape;
        set
        {
            ((CPlugTrainWagonModel)this).Shape = value is CPlugSurface cPlugSurface
                ? cPlugSurface
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    /// <summary>
    /// SmokeEmitterModel accepts only a CPlugParticleEmitterModel; an interface implementation from
    /// elsewhere cannot be stored even if it exposes the same members.
    /// </summary>
    TIPlugParticleEmitterModel? SmokeEmitterModel
    {
        get => (TIPlugParticleEmitterModel?)(object?)((CPlugTrainWagonModel)this).SmokeEmitterModel;
        set
        {
            ((CPlugTrainWagonModel)this).SmokeEmitterModel = value is CPlugParticleEmitterModel cPlugParticleEmitterModel
                ? cPlugParticleEmitterModel
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    /// <summary>
    /// The four sound slots all use CPlugSound as their node class, so any CPlugSound can be placed
    /// in any slot; the setters check only the class, not which sound it is.
    /// </summary>
    TIPlugSound? SoundBrake
    {
        get => (TIPlugSound?)(object?)((CPlugTrainWagonModel)this).SoundBrake;
        set
        {
            ((CPlugTrainWagonModel)this).SoundBrake = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    TIPlugSound? SoundCollision
    {
        get => (TIPlugSound?)(object?)((CPlugTrainWagonModel)this).SoundCollision;
        set
        {
            ((CPlugTrainWagonModel)this).SoundCollision = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    TIPlugSound? SoundEngine
    {
        get => (TIPlugSound?)(object?)((CPlugTrainWagonModel)this).SoundEngine;
        set
        {
            ((CPlugTrainWagonModel)this).SoundEngine = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    TIPlugSound? SoundRailContact
    {
        get => (TIPlugSound?)(object?)((CPlugTrainWagonModel)this).SoundRailContact;
        set
        {
            ((CPlugTrainWagonModel)this).SoundRailContact = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}

/// <summary>
/// Non-generic form fixed to the IPlug interfaces. Since it reads from the same class properties,
/// it returns the same nodes as IPlugTrainWagonModelMembers1 for the same instance.
/// </summary>
public interface IPlugTrainWagonModel
{
    IPlugSolid2Model? Mesh
    {
        // The direct cast to IPlugSolid2Model succeeds for null and for a stored node that
        // implements that interface; otherwise it throws InvalidCastException.
        get => (IPlugSolid2Model?)((CPlugTrainWagonModel)this).Mesh;
        set
        {
            ((CPlugTrainWagonModel)this).Mesh = value is CPlugSolid2Model cPlugSolid2Model
                ? cPlugSolid2Model
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Shape stores only a CPlugSurface; reading casts the stored surface back to IPlugSurface, and
    /// a null shape reads as null.
    /// </summary>
    IPlugSurface? Shape
    {
        get => (IPlugSurface?)((CPlugTrainWagonModel)this).Shape;
        set
        {
            ((CPlugTrainWagonModel)this).Shape = value is CPlugSurface cPlugSurface
                ? cPlugSurface
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    IPlugParticleEmitterModel? SmokeEmitterModel
    {
        get => (IPlugParticleEmitterModel?)((CPlugTrainWagonModel)this).SmokeEmitterModel;
        set
        {
            ((CPlugTrainWagonModel)this).SmokeEmitterModel = value is CPlugParticleEmitterModel cPlugParticleEmitterModel
                ? cPlugParticleEmitterModel
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    /// <summary>
    /// The sound slots follow the Mesh pattern: the concrete-class test runs before the null test,
    /// and a failing value throws before anything is written.
    /// </summary>
    IPlugSound? SoundBrake
    {
        get => (IPlugSound?)((CPlugTrainWagonModel)this).SoundBrake;
        set
        {
            ((CPlugTrainWagonModel)this).SoundBrake = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    IPlugSound? SoundCollision
    {
        get => (IPlugSound?)((CPlugTrainWagonModel)this).SoundCollision;
        set
        {
            ((CPlugTrainWagonModel)this).SoundCollision = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    IPlugSound? SoundEngine
    {
        get => (IPlugSound?)((CPlugTrainWagonModel)this).SoundEngine;
        set
        {
            ((CPlugTrainWagonModel)this).SoundEngine = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    IPlugSound? SoundRailContact
    {
        get => (IPlugSound?)((CPlugTrainWagonModel)this).SoundRailContact;
        set
        {
            ((CPlugTrainWagonModel)this).SoundRailContact = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}
