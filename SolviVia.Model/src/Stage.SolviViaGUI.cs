using System.ComponentModel;
using Synevan.Data;
using Synevan.Parameters;

namespace SolviVia.Model
{
	public partial class Stage : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private string _name;
		private EAnalysisType _analysisType;
		private RunFlag _runFlag;

		private void Changed(string property) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));

		/// <summary>
		/// A copy of this stage (shapes with their features, parameters) in the same project
		/// </summary>
		public Stage Clone()
		{
			var s = new Stage(Project)
			{
				Name = Name,
				AnalysisType = AnalysisType,
				Parameters = (SynevanParameters)Parameters.Clone(),
				DesignApproach = DesignApproach,
				StartFrom = StartFrom,
			};
			s.Shapes = Shapes.Clone(s);
			return s;
		}
	}
}
