using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface representation of <see cref="CPlugCharVisModel"/>.
/// </summary>
public interface IPlugCharVisModel
{
    /// <inheritdoc cref="CPlugCharVisModel.AttractorModel"/>
    IPlugBeamEmitterModel? AttractorModel { get => (IPlugBeamEmitterModel?)((CPlugCharVisModel)this).AttractorModel; set => ((CPlugCharVisModel)this).AttractorModel = (CPlugBeamEmitterModel?)value; }
    /// <inheritdoc cref="CPlugCharVisModel.GrapnelModel"/>
    IPlugBeamEmitterModel? GrapnelModel { get => (IPlugBeamEmitterModel?)((CPlugCharVisModel)this).GrapnelModel; set => ((CPlugCharVisModel)this).GrapnelModel = (CPlugBeamEmitterModel?)value; }
    /// <inheritdoc cref="CPlugCharVisModel.NullMesh"/>
    IPlugSolid2Model? NullMesh { get => (IPlugSolid2Model?)((CPlugCharVisModel)this).NullMesh; set => ((CPlugCharVisModel)this).NullMesh = (CPlugSolid2Model?)value; }
}

/// <exclude />
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCharVisModelMembers1<T0> where T0 : class
{
    /// <inheritdoc cref="CPlugCharVisModel.NullMesh"/>
    new T0? NullMesh { get => (T0?)(object?)((CPlugCharVisModel)this).NullMesh; set => ((CPlugCharVisModel)this).NullMesh = (CPlugSolid2Model?)(object?)value; }
}
