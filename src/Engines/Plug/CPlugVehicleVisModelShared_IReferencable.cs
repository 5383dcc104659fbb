using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVehicleVisModelShared :
    IPlugVehicleVisModelShared,
    IPlugVehicleVisModelSharedMP3,
    IPlugVehicleVisModelSharedTMT,
    IPlugVehicleVisModelSharedMP4,
    IPlugVehicleVisModelSharedTM2020,
    IPlugVehicleVisModelSharedMembers6<CPlugParticleMaterialImpactModel, CPlugParticleEmitterModel, CPlugLocatedSound, CPlugVehicleVisEmitterModel>,
    IPlugVehicleVisModelSharedMembers7<CPlugVehicleVisEmitterModel>,
    IPlugVehicleVisModelSharedMembers8<CFuncKeysReal?>,
    IPlugVehicleVisModelSharedMembers9<CPlugVehicleMaterialGroup>
{
}
