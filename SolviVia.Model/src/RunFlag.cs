namespace SolviVia.Model
{
	/// <summary>
	/// The enum of RunFlags
	/// </summary>
	public enum RunFlag
	{
		/// <summary>
		/// None
		/// </summary>
		None,

		/// <summary>
		/// Run
		/// </summary>
		Run,

		/// <summary>
		/// Done
		/// </summary>
		Done,

		/// <summary>
		/// Stop
		/// </summary>
		Stop,

		/// <summary>
		/// Fail
		/// </summary>
		Fail,

		Inactive = None,
		NotRun = None,
		Skip = None,
		Active = Run,
		WillRun = Run,
		Do = Run,
		Recalc = Run,
		Passed = Done,
		Success = Done,
		FinishedSuccess = Done,
		Override = Done,
		Terminated = Stop,
		WillRunLater = Stop,
		Failed = Fail
	}
}
