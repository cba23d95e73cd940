/*
 * Base item for tube parts that adds three things to FEItem: a lazily created child holding the
 * tube's polyline points, a list of marker values, and a collection of cut descriptions.
 * ApplyCutParts subtracts each cut shape from the descendant items listed by path, then refreshes
 * this item's shape. Subclasses supply geometry by overriding GetPolyPoints, GetProfile and
 * GetCenterWire; the base versions return null or throw. Loading from an archive restores the
 * points child, the cut list and the markers, and storing writes the markers and the cut list.
 */
using VelreNex;
using BELTETRA.Utils;
using SOLSAREL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using WindMill.Archive;

namespace SOLSAREL.Models
{
    public class FETubeBase : FEItem
    {
        protected FEXYZPoints xyzPoints;
        protected List<OCgp_Pnt> polyPoints;
        public IEnumerable<double> Markers => markers;

        public bool HasMarkers => markers.Count > 0;

        List<double> markers = new List<double>();
        public FECutPartInfos CutPartInfos { get; private set; } = new FECutPartInfos();
        public FETubeBase() : base()
        {
        }

        /// <summary>
        /// Copies the point list and markers into new lists and deep-clones the cut descriptions,
        /// so editing the copy leaves the original untouched. xyzPoints is not assigned here, so
        /// the XyzPoints getter creates it on first use.
        /// </summary>
        public FETubeBase(FETubeBase orginal)
            : base(orginal)
        {
            if (orginal.polyPoints != null)
            {
                polyPoints = new List<OCgp_Pnt>(orginal.polyPoints);
            }
            CutPartInfos = orginal.CutPartInfos.DeepClone();
            markers = new List<double>(orginal.markers);
        }

        public void ApplyCutParts()
        {
            foreach (var cutPartInfo in CutPartInfos.Children)
            {
                var cutShape = cutPartInfo.CutShape;
                foreach (var path in cutPartInfo.Paths)
                {
                    // A path that does not resolve to an FEItem with a shape is skipped silently.
                    var offspring = GetOffspringByPath(path) as FEItem;
                    if (offspring != null && offspring.Shape != null)
                    {
                        // Both shapes are moved into a shared local frame before the boolean cut,
                        // and the result is mapped back to global coordinates.
                        var ctx = OriginLocalizer.From(offspring.Shape, cutShape);

                        var cutBuilder = new OCBRepAlgoAPI_Cut(
                            ctx.Local(offspring.Shape),
                            ctx.Local(cutShape));
                        // If the cut does not finish, the offspring keeps its previous shape.
                        if (cutBuilder.IsDone())
                        {
                            offspring.Shape = ctx.Global(cutBuilder.Shape());
                        }
                    }
                }
            }
            // Runs once, after every cut has been applied to the children.
            UpdateShape(false);
        }

        public void SetMarkers(IEnumerable<double> markers)
        {
            // Copies the sequence, so later changes to the caller's collection do not reach this
            // item.
            this.markers = new List<double>(markers);
        }

        public virtual List<OCgp_Pnt> GetPolyPoints()
        {
            return null;
        }

        public FEXYZPoints XyzPoints
        {
            get
            {
                // The child is created only on first read and only when the subclass returns
                // points. With the base GetPolyPoints, which returns null, the getter keeps
                // returning null.
                if (xyzPoints == null)
                {
                    var points = GetPolyPoints();
                    if (points != null)
                    {
                        xyzPoints = AddChild(new FEXYZPoints(points));
                    }
                }
                return xyzPoints;
            }
            set
            {
                // A null value throws, so this setter cannot clear the points.
                if (value == null)
                {
                    throw new InvalidProgramException();
                }
                if (value != xyzPoints)
                {
                    if (xyzPoints != null)
                    {
                        RemoveChild(xyzPoints);
                    }
                    // Attaches a clone rather than the caller's object and removes any previous
                    // child first. Assigning the instance already held does nothing.
                    xyzPoints = AddChild(value.Clone());
                }
            }
        }
        public override void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            base.LoadFromArchive(folder, context);
            // Takes the first FEXYZPoints child present after the base load, if there is one, so
            // the lazy getter will not add a second one.
            xyzPoints = FirstOfType<FEXYZPoints>();
            
            if (folder.FolderExist(nameof(CutPartInfos)))
            {
                CutPartInfos = MemberSerialize.LoadFromSubfolder<FECutPartInfos>(folder, context, nameof(CutPartInfos));
            }

            // When an xyzFolder subfolder exists, its points replace that child through the
            // setter, which removes the old child and attaches a clone.
            if (folder.FolderExist("xyzFolder"))
            {
                var xyzPointsFolder = folder.SubFolder("xyzFolder");

                var xyzPoints = new FEXYZPoints();
                xyzPoints.LoadFromArchive(xyzPointsFolder, context);
                XyzPoints = xyzPoints;
            }

            // The info file and its markers key are both optional. When either is missing, markers
            // keeps its current value.
            if (folder.FileExist(nameof(FETubeBase) + ".Info"))
            {
                var feInfo = folder.LoadDataDictionary(nameof(FETubeBase) + ".Info");
                if (feInfo.Contains(nameof(markers)))
                {
                    markers = feInfo.GetValue<List<double>>(nameof(markers));
                }
            }
        }

        public override void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            base.StoreToArchive(folder, context);
            var feInfo = new DataDictionary();
            if (markers != null)
            {
                feInfo.AddValue(nameof(markers), markers);
            }

            // The cut list is always written, while loading only reads it when its subfolder
            // exists.
            MemberSerialize.StoreToSubfolder<FECutPartInfos>(folder, CutPartInfos, context, nameof(CutPartInfos));

            folder.StoreDataDictionary(nameof(FETubeBase) + ".Info", feInfo);
        }

        public virtual Profile2D GetProfile()
        {
            throw new NotImplementedException();
        }

        public virtual OCTopoDS_Wire GetCenterWire()
        {
            return null;
        }
    }
}
