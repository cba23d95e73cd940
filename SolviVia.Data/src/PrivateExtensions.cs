using System;
using System.Collections.Generic;
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Model.Results;
using Synevan;

namespace SolviVia.Data
{
    /// <summary>
    /// Extension methods
    /// </summary>
    static class PrivateExtensions
    {
        /// <summary>
        /// Check if a stage can save result
        /// </summary>
        /// <param name="stage">The stage</param>
        /// <returns>True if it can be saved</returns>
        internal static bool CanSaveResult(this Stage stage)
        {
            // Results are written only when the stage has result items, the project asks for saved
            // results, and the run has ended as Passed or Failed; any other run flag skips the
            // save.
            return stage.Results.HasItem() && stage.Project.SaveResults == Synevan.Data.EYesNo.Yes &&
                   (stage.RunFlag == RunFlag.Passed || stage.RunFlag == RunFlag.Failed);
        }

        /// <summary>
        /// Same gate as CanSaveResult, but it tests for a mesh instead of result items.
        /// </summary>
        internal static bool CanSaveMesh(this Stage stage)
        {
            return stage.Mesh != null && stage.Project.SaveResults == Synevan.Data.EYesNo.Yes &&
                   (stage.RunFlag == RunFlag.Passed || stage.RunFlag == RunFlag.Failed);
        }

        /// <summary>
        /// Convert a type name into a type
        /// </summary>
        /// <param name="type">The name of type</param>
        /// <returns>The type</returns>
        internal static Type ToType(this string type) => _typeMap[type];

        /// <summary>
        /// Get the text representation of a feature
        /// </summary>
        /// <param name="f">The feature</param>
        /// <returns>The string</returns>
        internal static string FeatureTypeText(this D3Feature f) => f.GetType().Name;

        /// <summary>
        /// Map case sensitive of type string to Type object
        /// </summary>
        private static Dictionary<string, Type> _typeMap = new Dictionary<string, Type>
        {
            {"D3Solid", typeof(D3Solid)},
            {"D3Plate", typeof(D3Plate)},
            {"D3Shell", typeof(D3Shell)},
            {"D3Panel", typeof(D3Panel)},
            {"D3ShearJoint", typeof(D3ShearJoint)},

            {"D3MultiplierPointLoad", typeof(D3MultiplierPointLoad)},
            {"D3FixedPointLoad", typeof(D3FixedPointLoad)},
            {"D3MultiplierLineLoad", typeof(D3MultiplierLineLoad)},
            {"D3FixedLineLoad", typeof(D3FixedLineLoad)},
            {"D3MultiplierDistributedLoad", typeof(D3MultiplierDistributedLoad)},
            {"D3FixedDistributedLoad", typeof(D3FixedDistributedLoad)},
            {"D3MultiplierBodyLoad", typeof(D3MultiplierBodyLoad)},
            {"D3FixedBodyLoad", typeof(D3FixedBodyLoad)},

            {"D3Support", typeof(D3Support)},
            {"D3PlateBC", typeof(D3PlateBC)},

            {"D3Facet", typeof(D3Facet)},
        };
    }
}
