using Synevan.Localize;

namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The G3_PhasePlastic model of continuum material
	/// </summary>
	public enum EG3ContinuumModel
	{
		/// <summary>
		/// Elastoplastic continuum model
		/// </summary>
		[LocalizedDescription("Enm_Elastoplastic")]
		ElastoPlastic,

		/// <summary>
		/// Elastic
		/// </summary>
		Elastic,

		/// <summary>
		/// Rigid-plastic
		/// </summary>
		[LocalizedDescription("Enm_G3_RigidPlastic")]
		RigidPlastic,

		/// <summary>
		/// Rigid
		/// </summary>
		Rigid,

		ElasticPlastic = ElastoPlastic,
		Plastic = RigidPlastic,
		All = ElastoPlastic,
		Linear = Elastic,
		MohrCoulomb = RigidPlastic,
		Duncan = 4,
		BOTH = ElastoPlastic,
		EE = Elastic,
		FE = RigidPlastic,
		EFFL = 5
	}
}
