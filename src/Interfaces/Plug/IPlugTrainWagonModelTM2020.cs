/*
 * Gives a typed view of a CPlugTrainWagonModel's animation file and two particle emitter models,
 * through default members that cast this to CPlugTrainWagonModel. Getters cast the stored node to
 * the matching interface. Setters clear the field on null, or require the concrete engine class
 * and throw ArgumentException for any other implementation.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTrainWagonModelTM2020
{
    IPlugAnimFileTM2020? AnimFile
    {
        get => (IPlugAnimFileTM2020?)((CPlugTrainWagonModel)this).AnimFile;
        set => ((CPlugTrainWagonModel)this).AnimFile = value is null
            ? null
            : value as CPlugAnimFile ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModelTM2020? DustEmitterModel
    {
        // Both emitter properties use the same interface and engine class, so the same emitter
        // model object can be assigned to either one.
        get => (IPlugParticleEmitterModelTM2020?)((CPlugTrainWagonModel)this).DustEmitterModel;
        set => ((CPlugTrainWagonModel)this).DustEmitterModel = value is null
            ? null
            : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugParticleEmitterModelTM2020? SparkleParticle
    {
        get => (IPlugParticleEmitterModelTM2020?)((CPlugTrainWagonModel)this).SparkleParticle;
        set => ((CPlugTrainWagonModel)this).SparkleParticle = value is null
            ? null
            : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
