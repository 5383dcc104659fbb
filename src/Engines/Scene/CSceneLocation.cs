/*
 * Models a scene location node that adds no serialized state or chunks of its own beyond its
 * CSceneObject base and the class id 0x0A007000. Deep cloning only defers to the base. Each
 * explicit interface member maps the Motion of one per-game location interface onto the inherited
 * Motion property, so every interface view reads and writes the same value. Setters accept null to
 * clear it, store a CMotion as is, and throw ArgumentException for any other implementation.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// Scene location.
/// </summary>
public class CSceneLocation : CSceneObject, IClass, ISceneLocationTM10, ISceneLocationTMPU, ISceneLocationTMSX, ISceneLocationTMNESWC,
	ISceneLocationTMU, ISceneLocationVSK5, ISceneLocationTMF, ISceneLocationMP3, ISceneLocationTMT, ISceneLocationMP4, ISceneLocationTM2020
{
    public static uint Id => 0x0A007000;

    /// <summary>
    /// Returns the static Id, so an instance reports 0x0A007000 through the base API.
    /// </summary>
    internal override uint GetId() => Id;

    #region Constructors

    /// <summary>
    /// Copies the fields into a deep clone.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The class has no fields of its own to copy, so cloning consists only of the base class's
        // field copy.
        base.DeepCloneFields(clone, context);
    }

    #endregion

    #region Interfaces

    IMotionTM10 ISceneLocationTM10.Motion
    {
        // The getter hands back the inherited Motion typed as the interface, and a null Motion
        // yields null.
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMPU ISceneLocationTMPU.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMSX ISceneLocationTMSX.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMNESWC ISceneLocationTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMU ISceneLocationTMU.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionVSK5 ISceneLocationVSK5.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMF ISceneLocationTMF.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionMP3 ISceneLocationMP3.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTMT ISceneLocationTMT.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionMP4 ISceneLocationMP4.Motion
    {
        get => Motion;
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    IMotionTM2020 ISceneLocationTM2020.Motion
    {
        get => Motion;
        // Same guard as every setter above: the value must be a CMotion or null, otherwise
        // ArgumentException names the value parameter.
        set => Motion = value is not null ? (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))) : null;
    }

    #endregion
}
