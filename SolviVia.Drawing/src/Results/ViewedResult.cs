/*
 * Holds what one result view needs: the group, set and variable shown, the colour range, the
 * stage, an optional extra group and the view options. MeshOverlay and RenderSolidWithStruct read
 * through to the options given at construction. The stage id is also fixed at construction and
 * cannot change afterwards. ExtraGroup wraps a second group together with a flag for planar data.
 */
using System;
using Synevan.Data;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using System.Collections.Generic;

namespace SolviVia.Drawing.Results
{
    public class ViewedResult
    {
        public ViewedResult(IViewOptions viewOptions, Guid stageId)
        {
            StageId = stageId;
            ViewOptions = viewOptions;
        }

        public EG3ResultGroup Kind { get; set; }

        public G3ResultGroup Group { get; set; }

        public G3ResultSet Set { get; set; }

        public G3ResultVariable Variable { get; set; }

        public ResultRange Range { get; set; }

        public Dictionary<string, CriticalValue> CriticalResults { get; set; }

        public ViewMode ViewMode { get; set; }

        public Guid StageId { get; private set; }

        public ExtraGroup ExtraGroup { get; set; }

        public IViewOptions ViewOptions { get; }

        public bool MeshOverlay => ViewOptions.MeshOverlay;

        public bool RenderSolidWithStruct => ViewOptions.RenderSolidWithStruct;

        /// <summary>
        /// ResultRender sets this from ExtraGroup.IsPlannar when it renders the extra group.
        /// </summary>
        public bool ShiftPoint { get; set; }

        public interface IViewOptions
        {
            bool MeshOverlay { get; }

            bool RenderSolidWithStruct { get; }
        }
    }

    public class ExtraGroup
    {
        public G3ResultGroup Data { get; }

        public bool IsPlannar { get; set; }

        public ExtraGroup(G3ResultGroup data)
        {
            this.Data = data;
        }
    }
}
