using Synevan.Parameters;
using SolviVia.Model.Common;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// The SolviVia project manager interface
	/// </summary>
	public interface IProjectManager : IProjectQuery
	{
		/// <summary>
		/// Create a new project 
		/// </summary>
		void New();

		/// <summary>
		/// Open project file
		/// </summary>
		/// <param name="file">The file to open</param>
		void Open(string file);

		/// <summary>
		/// Load project file, the project will not be associated with any other files.
		/// Useful for convert and migration
		/// </summary>
		/// <param name="file"></param>
		void Load(string file);

		/// <summary>
		/// Close the current project if is not dirty, otherwise raise dirty flag
		/// </summary>
		void Close();

		/// <summary>
		/// Clones the currently selected stage (but perform some adjustments)
		/// </summary>
		/// <returns></returns>
		Stage CloneStage();

		/// <summary>
		/// Gets or sets the selected stage
		/// </summary>
		Stage ActiveStage { get; set; }

		/// <summary>
		/// Gets the current project
		/// </summary>
		Project ActiveProject { get; }

		/// <summary>
		/// Gets or sets the project dirty state
		/// </summary>
		bool IsDirty { get; set; }

		/// <summary>
		/// Gets a value indicating whether the project file is new
		/// </summary>
		bool IsNewProject { get; }

		/// <summary>
		/// Saves the current project to the specified file file.
		/// If the file name is empty, the new file name will be generated
		/// </summary>
		/// <param name="file">The file name of save, omitted means save to the original file</param>
		void Save(string file = null);

		/// <summary>
		/// Create new stage in the current project based on selected stage parameters
		/// </summary>
		Stage NewStage();

		/// <summary>
		/// Delete the selected stage
		/// </summary>
		void DeleteStage();

		/// <summary>
		/// Reload stage cascades to restore original parameters, raise a warningprompt
		/// </summary>
		/// <param name="stage">The stage to reload</param>
		void ReloadStageParameters(Stage stage);

		/// <summary>
		/// Move the selected stage up
		/// </summary>
		void MoveStageUp();

		/// <summary>
		/// Move the selected stage down
		/// </summary>
		void MoveStageDown();

		/// <summary>
		/// Flag one or all stage ready for run
		/// </summary>
		/// <param name="allStage">Indicate whether flag all stage for run</param>
		void FlagStageRun(bool allStage = false);

		/// <summary>
		/// Update the stage run status
		/// </summary>
		/// <param name="stageId"></param>
		/// <param name="flag"></param>
		void UpdateStageStatus(System.Guid stageId, RunFlag flag);

		/// <summary>
		/// Gets the project file
		/// </summary>
		string ProjectFile { get; }

		/// <summary>
		/// Happens when project opened
		/// </summary>
		event EventHandler<Project> OnProjectLoaded;

		/// <summary>
		/// Happens when project closed
		/// </summary>
		event EventHandler<Project> OnProjectClosed;

		/// <summary>
		/// Happens before project close
		/// </summary>
		event EventHandler<Project> BeforeProjectClosed;

		/// <summary>
		/// Happens when a new stage created
		/// </summary>
		event EventHandler<Stage> OnNewStage;

		/// <summary>
		/// Happens when stage deleted
		/// </summary>
		event EventHandler<Stage> OnDeleteStage;

		/// <summary>
		/// Happens before active stage changed
		/// </summary>
		event EventHandler<Stage> BeforeActiveStageChanged;

		/// <summary>
		/// Happens when active stage changed
		/// </summary>
		event EventHandler ActiveStageChanged;

		/// <summary>
		/// Happens when stage order changed
		/// </summary>
		event EventHandler OnStageOrderChanged;

		/// <summary>
		/// Happens when project file saved
		/// </summary>
		event EventHandler OnFileSaved;

		/// <summary>
		/// Happens when project dirty state changed
		/// </summary>
		event EventHandler OnDirtyChanged;
	}
}
