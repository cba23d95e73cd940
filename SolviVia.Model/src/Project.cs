using System;
using System.Collections.Generic;
using Synevan.Data;
using Synevan.Parameters;

namespace SolviVia.Model
{
	/// <summary>
	/// A 3-D project: its settings, its materials and its stages
	/// </summary>
	public class Project
	{
		/// <summary>
		/// The design approaches the resources offer
		/// </summary>
		public static List<DesignApproach> DesignApproaches { get; set; } = new List<DesignApproach>();

		public Guid GUID { get; set; } = Guid.NewGuid();

		public string Name { get; set; }

		public EYesNo SaveResults { get; set; }

		public double GridSpacing { get; set; }

		public double DomainExtent { get; set; }

		public EYesNo ShowCoordinate { get; set; }

		public TerminateOption Termination { get; set; }

		public EResultLocation ResultLocation { get; set; }

		public string ResultFilename { get; set; }

		public SynevanParameters Parameters { get; set; } = new SynevanParameters();

		public MaterialLibrary Materials { get; set; }

		public List<Stage> Stages { get; set; } = new List<Stage>();
	}
}
