namespace SolviVia.Model
{
	public partial class Stage
	{
		/// <summary>
		/// False once the model of a stage with results has changed after its analysis.
		/// </summary>
		public bool IsCurrentStatus { get; set; } = true;

		/// <summary>
		/// Records a change of the model: results made before it no longer show the current model.
		/// </summary>
		public void UpdateChangeResultStatus()
		{
			if (Results != null) IsCurrentStatus = false;
		}
	}
}
