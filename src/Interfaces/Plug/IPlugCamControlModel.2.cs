using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface representation of <see cref="CPlugCamControlModel"/>.
/// </summary>
public interface IPlugCamControlModel
{
    /// <inheritdoc cref="CPlugCamControlModel.Shake"/>
    IPlugCamShakeModel? Shake { get => (IPlugCamShakeModel?)((CPlugCamControlModel)this).Shake; set => ((CPlugCamControlModel)this).Shake = (CPlugCamShakeModel?)value; }
}

/// <exclude />
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCamControlModelMembers1<T0> where T0 : class
{
    /// <inheritdoc cref="CPlugCamControlModel.Shake"/>
    new T0? Shake { get => (T0?)(object?)((CPlugCamControlModel)this).Shake; set => ((CPlugCamControlModel)this).Shake = (CPlugCamShakeModel?)(object?)value; }
}
