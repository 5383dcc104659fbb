/*
 * Exposes the raw NodeRef fields behind the three properties through a small struct built fresh on
 * each References read; since it is nested, it can reach the owner's private fields by ref.
 */
namespace GBX.NET.Engines.Plug;

partial class CPlugParticleImpactModel
{
    public readonly partial struct NodeRefView
    {
        private readonly CPlugParticleImpactModel owner;

        internal NodeRefView(CPlugParticleImpactModel owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugSound> Sound => NodeRef.GetOrCreate(ref owner.soundRef);
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModel => NodeRef.GetOrCreate(ref owner.particleEmitterModelRef);
        public NodeRef<CPlugDecalModel> DecalModel => NodeRef.GetOrCreate(ref owner.decalModelRef);
    }

    #region Properties

    public NodeRefView References => new(this);

    #endregion
}
