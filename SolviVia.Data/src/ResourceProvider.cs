/*
 * Loads the Data assembly's embedded XML resources and serves them through IResourceProvider:
 * project settings, stage settings per analysis type, material types, standard materials, a
 * default design approach and default scenarios. The constructor runs Init, which loads project
 * parameters, stage parameters and design resources into fields, then copies material types and
 * design approaches into static properties on MaterialType, Project and Stage. Later getters
 * return the cached fields, except the material library and material types, which reread their
 * resource on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Xml;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Interfaces;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Common.Extensions;

namespace SolviVia.Data {
    /// <summary>
    /// Reads the default xml embedded resource of the this assembly (Data).
    /// <para>Custom resources must be named differently</para>
    /// </summary>
    public class ResourceProvider : IResourceProvider {
        /// <summary>
        /// Set before any loading starts, so a later Init call returns at once even if an earlier
        /// one threw partway.
        /// </summary>
        private bool _init;

        /// <summary>
        /// One entry per StageSettings element; a later element with the same Name replaces the
        /// earlier one.
        /// </summary>
        private Dictionary<EAnalysisType, SynevanParameters> _stageParams;
        private SynevanParameters _projectParameters;

        private DesignApproach _defaultDesignApproach = null;
        private List<DesignApproach> _defaultScenario = null;

        public ResourceProvider() {
            this.Init();
        }

        public void Init() {
            if (_init) return;
            _init = true;

            // read project parameters
            this.LoadProjectParameters();

            // read stage parameters
            this.FetchStageParamters();

            // read the default scenarios/rules for approaches
            this.LoadDesignResources();

            // set material types
            MaterialType.MaterialTypeLibrary = this.GetMaterialTypes();

            // set design approaches
            Project.DesignApproaches = this.GetDesignApproaches().ToList();
            // Each GetDesignApproaches call builds a new array, so Project and Stage get separate
            // lists that hold the same DesignApproach objects.
            Stage.DesignApproaches = this.GetDesignApproaches().ToList();
        }

        public SynevanParameters GetProjectParameter() {
            return _projectParameters;
        }

        private void FetchStageParamters() {
            _stageParams = new Dictionary<EAnalysisType, SynevanParameters>();

            using (Stream xmlStream = ResourceReaderExtensions.ResourceStream("SolviVia.Data;SolviVia.Data.Resources.StageSettings.xml")) {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlStream);

                foreach (XmlElement nodeSetting in doc.DocumentElement.GetElementsByTagName("StageSettings")) {
                    // Enum.Parse throws when the Name attribute does not match an EAnalysisType
                    // member.
                    var key = (EAnalysisType)Enum.Parse(typeof(EAnalysisType), nodeSetting.Attributes["Name"].Value);
                    SynevanParameters parameter = new SynevanParameters();
                    parameter.ReadPropertyDescriptorsFromXml(nodeSetting);
                    _stageParams[key] = parameter;
                }
            }
        }

        private void LoadProjectParameters() {
            if (_projectParameters != null) return;

            _projectParameters = new SynevanParameters();

            using (Stream xmlStream = ResourceReaderExtensions.ResourceStream("SolviVia.Data;SolviVia.Data.Resources.ProjectSettings.xml")) {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlStream);
                // Only the root's first child node is read; if that node is not an element, the
                // cast passes null.
                _projectParameters.ReadPropertyDescriptorsFromXml(doc.DocumentElement.ChildNodes[0] as XmlElement);
            }
        }

        public SynevanParameters GetStageParameter(EAnalysisType type) {
            // Throws KeyNotFoundException for an analysis type that had no StageSettings entry in
            // the resource.
            return _stageParams[type];
        }

        public MaterialLibrary GetMaterialLibrary() {
            using (Stream xmlStream = ResourceReaderExtensions.ResourceStream("SolviVia.Data;SolviVia.Data.Resources.StandardMaterials.xml")) {
                // Builds a new library on every call; the stream is disposed once the import
                // returns.
                return MaterialLibrary.ImportMaterialsFromXml(xmlStream, true);
            }
        }

        public MaterialType[] GetMaterialTypes() {
            using (Stream xmlStream = ResourceReaderExtensions.ResourceStream("SolviVia.Data;SolviVia.Data.Resources.MaterialTypes.xml")) {
                return MaterialType.ImportMaterialTypesFromXml(xmlStream).ToArray();
            }
        }

        public DesignApproach[] GetDesignApproaches() {
            // Depends on LoadDesignResources having filled the list, which the constructor's Init
            // call ensures.
            return _defaultScenario.ToArray();
        }

        private void LoadDesignResources() {
            if (_defaultDesignApproach != null) return;

            // Created before parsing, so the null check above lets the method run its body only
            // once.
            _defaultDesignApproach = new DesignApproach(null, true);

            // read design approaches and default scenarios
            using (Stream xmlStreamDesignApproach = ResourceReaderExtensions.ResourceStream("SolviVia.Data;SolviVia.Data.Resources.DesignApproach.xml"))
            using (Stream xmlStreamDefaultScenario = ResourceReaderExtensions.ResourceStream("SolviVia.Data;SolviVia.Data.Resources.DefaultScenarios.xml")) {

                XmlDocument doc = new XmlDocument();
                doc.Load(xmlStreamDesignApproach);

                XmlElement ele = doc.DocumentElement;

                // Without a DefaultDesignApproach root, the default approach keeps the parameters
                // its constructor gave it.
                if (ele != null && ele.Name == "DefaultDesignApproach") {
                    _defaultDesignApproach.Parameters.ReadPropertyDescriptorsFromXml(ele);
                }

                // The default approach is passed in so the imported scenarios are built against
                // it.
                _defaultScenario = DesignApproach.ImportDefaultScenarios(xmlStreamDefaultScenario, _defaultDesignApproach);
            }
        }

        public DesignApproach GetDesignApproachByName(string designApproach) {
            // Exact, case-sensitive name match; returns the first match, or null when none
            // matches.
            return _defaultScenario.FirstOrDefault(d => d.Name == designApproach);
        }
    }
}
