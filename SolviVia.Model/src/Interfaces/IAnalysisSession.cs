namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// Represents an analysis session
	/// </summary>
	public interface IAnalysisSession
	{
		/// <summary>
		/// Gets the topologically mapper of given stage
		/// </summary>
		ITopoMapper GetMapper(Stage stage);
	}
}
