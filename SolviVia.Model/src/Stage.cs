using System;
using System.Collections.Generic;
using SolviVia.Model.Geometry;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using Synevan.Data;
using Synevan.Parameters;

namespace SolviVia.Model
{
	/// <summary>
	/// One stage of a project: its shapes with their features, its analysis and what the analysis
	/// gave (mesh, results, run flag)
	/// </summary>
	public partial class Stage
	{
		/// <summary>
		/// The design approaches the resources offer
		/// </summary>
		public static List<DesignApproach> DesignApproaches { get; set; } = new List<DesignApproach>();

		public Stage(Project project)
		{
			Project = project;
		}

		public Project Project { get; }

		public Guid GUID { get; set; } = Guid.NewGuid();

		/// <summary>
		/// The name, the analysis type and the run flag raise PropertyChanged when changed (the stage's
		/// tab title, parameter reload and run button follow them)
		/// </summary>
		public string Name { get { return _name; } set { if (_name != value) { _name = value; Changed(nameof(Name)); } } }

		public Shapes Shapes { get; set; } = new Shapes();

		public EAnalysisType AnalysisType { get { return _analysisType; } set { if (_analysisType != value) { _analysisType = value; Changed(nameof(AnalysisType)); } } }

		public SynevanParameters Parameters { get; set; } = new SynevanParameters();

		public RunFlag RunFlag { get { return _runFlag; } set { if (_runFlag != value) { _runFlag = value; Changed(nameof(RunFlag)); } } }

		/// <summary>
		/// The stage was read with its discrete model (mesh-level data) rather than its shapes
		/// </summary>
		public bool IsDiscrete { get; set; }

		public DesignApproach DesignApproach { get; set; }

		/// <summary>
		/// The stage whose final state this one starts from; null for a stage starting afresh
		/// </summary>
		public Stage StartFrom { get; set; }

		/// <summary>
		/// Another stage starts from this one
		/// </summary>
		public bool IsFollowed { get; set; }

		public MeshResult Mesh { get; set; }

		public G3StageResults Results { get; set; }
	}
}
