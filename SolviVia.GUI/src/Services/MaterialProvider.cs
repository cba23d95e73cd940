/*
 * Saves and loads material libraries as XML files and answers material questions about the active
 * project. SaveLibrary writes one file and ReadLibrary imports one. QueryMaterialFiles and
 * GetMaterialFileFilter use the same "*.g2x.lib" pattern, and the search runs in the folder that
 * GetMaterialFolder creates and caches. HasReference and GetProjectMaterials read
 * IProjectManager.ActiveProject, so a project must be active when they are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Synevan;
using Synevan.Data;
using static Synevan.Data.Materials;
using SolviVia.Model.Features;
using SolviVia.Model.Interfaces;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Services
{
    public class MaterialProvider : IMaterialProvider
    {
        readonly IProjectManager _projectManager;
        /// <summary>
        /// Holds the library folder path after the first GetMaterialFolder call and is null until
        /// then.
        /// </summary>
        private string           _materialFolder;

        public MaterialProvider(IProjectManager projectManager)
        {
            _projectManager = projectManager;
        }

        public void SaveLibrary(string fileName, IEnumerable<Material> materials)
        {
            // File.Create truncates an existing file, so the saved library replaces the file's
            // whole content.
            using (var fileStream = File.Create(fileName))
            using (var writer = new XmlTextWriter(fileStream, System.Text.Encoding.UTF8))
            {
                writer.WriteStartDocument();

                writer.WriteStartElement("Materials");

                // The input is copied into a new list, so the sort below does not touch the
                // caller's sequence, which is enumerated once.
                var list = materials.ToList();

                // Sorting by ID writes the materials in the same order whatever the input order,
                // so IDs 3, 1, 2 are written as 1, 2, 3.
                list.Sort((a, b) => a.ID.CompareTo(b.ID));

                foreach (var m in list)
                {
                    writer.WriteStartElement("Material");
                    m.WriteXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteEndDocument();
            }
        }

        public string[] QueryMaterialFiles()
        {
            // Only the top level of the library folder is searched. Going through
            // GetMaterialFolder makes sure the folder exists first.
            return Directory.GetFiles(GetMaterialFolder(), "*.g2x.lib");
        }

        public string GetMaterialFolder()
        {
            if (_materialFolder != null)
            {
                return _materialFolder;
            }

            // The folder sits under the shared public documents folder, so every user of the
            // machine sees the same libraries.
            _materialFolder =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"SolviVia\Library");

            if (Directory.Exists(_materialFolder) == false)
            {
                Directory.CreateDirectory(_materialFolder);
            }

            return _materialFolder;
        }

        public MaterialLibrary ReadLibrary(string fileName)
        {
            // The file is opened read-only and closed once the import returns.
            using (var stream = File.OpenRead(fileName))
            {
                return MaterialLibrary.ImportMaterialsFromXml(stream, true);
            }
        }

        public string GetMaterialFileFilter()
        {
            return "SolviVia Materials (.g2x.lib)|*.g2x.lib";
        }

        public void RaiseMaterialChanged(Material material)
        {
        }

        public MaterialLibrary GetProjectMaterials()
        {
            return _projectManager.ActiveProject.Materials;
        }

        public bool HasReference(Material material)
        {
            // Get material feature references
            var refs = _projectManager.ActiveProject.Stages
                                      .SelectMany(s => s.Shapes)
                                      .SelectMany(s => s.Features);

            // A facet matches when the substance on either side uses the material, and a substance
            // matches when its own material is the one given. Any other feature type never
            // matches.
            return refs.Exists(f =>
                               {
                                   if (f is D3Facet)
                                   {
	                                   D3Facet facet = f.As<D3Facet>();

	                                   // A missing side gives null through ?. and so does not
	                                   // equal a non-null material.
	                                   if(((D3Substance)facet.InterfacePlus)?.Material == material)
	                                   {
		                                   return true;
	                                   }

                                       if (((D3Substance)facet.InterfaceMinus)?.Material == material)
                                       {
	                                       return true;
                                       }
                                   }
                                   else if (f is D3Substance)
                                   {
	                                   D3Substance substance = f.As<D3Substance>();

                                       if (substance.Material == material)
                                       {
	                                       return true;
                                       }
                                   }

	                               return false;
                               });
        }

        public void OnMaterialChanged(Material m)
        {
        }
    }
}
