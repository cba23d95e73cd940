/*
 * Answers stage, parameter and material lookups against one Project held in an internal field,
 * which must be assigned before any call. Stage lookups go through FindStageById, and each
 * category query builds a fresh MaterialLibrary.
 */
using Synevan.Data;
using Synevan.Parameters;
using SolviVia.Data;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Interfaces;
using System;
using System.Linq;

namespace SolviVia.Cmd
{
    public class ProjectQuery : IProjectQuery
    {
        internal Project _project;

        public Stage FindStageById(Guid id)
        {
            // First throws InvalidOperationException when no stage has the given GUID.
            return _project.Stages.First(s => s.GUID == id);
        }

        public SynevanParameters GetProjectParameters()
        {
            return _project.Parameters;
        }

        public SynevanParameters GetStageParameters(Guid id)
        {
            return FindStageById(id).Parameters;
        }

        public Material GetMaterialById(int id)
        {
            return _project.Materials[id];
        }

        public MaterialLibrary GetMaterialsByCategory(EMaterialCategory category)
        {
            var library = new MaterialLibrary();
            // Entries keep their original ids as keys in the new library.
            foreach (var item in _project.Materials.Where(m => m.Value.Category == category))
            {
                library.Add(item.Key, item.Value);
            }
            return library;
        }
    }
}
