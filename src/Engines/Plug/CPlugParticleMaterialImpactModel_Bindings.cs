/*
 * Gives read-only access to the individual NodeRef entries of the impact list through a struct
 * created on each References read; it returns null when no list is set.
 */
namespace GBX.NET.Engines.Plug;

partial class CPlugParticleMaterialImpactModel
{
    public readonly struct NodeRefView
    {
        private readonly CPlugParticleMaterialImpactModel owner;

        internal NodeRefView(CPlugParticleMaterialImpactModel owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugParticleImpactModel>>? MaterialImpacts => owner.materialImpacts?.References;
    }

    #region Properties

    public NodeRefView References => new(this);

    #endregion
}
