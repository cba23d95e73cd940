/*
 * Shows each point's value as a text label in the viewer. Render converts the grid's first
 * point-data array into a string array named "labels" on the same grid. It then feeds the grid
 * through a label hierarchy filter and a label placement mapper into a 2D actor, which places the
 * labels in screen space and leaves out labels that would overlap.
 */
using Kitware.VTK;
using SolviVia.Drawing.Controls;

namespace SolviVia.Drawing.Results
{
    public class ValueLabelRender 
    {
        private readonly VtkResultViewer _viewer;

        public ValueLabelRender(VtkResultViewer viewer)
        {
            _viewer = viewer;
        }

        public void Render(ViewedResult viewResult, vtkUnstructuredGrid grid)
        {
            // Only array 0 is labelled, whatever it holds; GetTuple1 reads the first component of
            // each tuple.
            var pointVariables = grid.GetPointData().GetArray(0);
            // GetNumberOfTuples is the valid tuple count, not the allocated capacity.
            long numAnnotatedPoints = pointVariables.GetNumberOfTuples();
            var pointData = grid.GetPointData();

            var cellLabels = vtkStringArray.New();
            cellLabels.SetName("labels");
            cellLabels.SetNumberOfValues(numAnnotatedPoints);

            for (int i = 0; i < numAnnotatedPoints; i++)
            {
                // ToString uses the current culture's default number format.
                string text = pointVariables.GetTuple1(i).ToString();

                cellLabels.SetValue(i, text);
            }

            pointData.AddArray(cellLabels);

            vtkPointSetToLabelHierarchy pointSetToLabelHierarchyFilter =
                vtkPointSetToLabelHierarchy.New();
            pointSetToLabelHierarchyFilter.SetInputConnection(grid.GetProducerPort());
            // The filter finds the label text by this name, so it must match the array name set
            // above.
            pointSetToLabelHierarchyFilter.SetLabelArrayName("labels");
            pointSetToLabelHierarchyFilter.Update();

            vtkLabelPlacementMapper pointsMapper = vtkLabelPlacementMapper.New();
            pointsMapper.SetInputConnection(pointSetToLabelHierarchyFilter.GetOutputPort());

            vtkActor2D pointsActor = vtkActor2D.New();
            pointsActor.SetMapper(pointsMapper);
            _viewer.AddActor(pointsActor);

        }
    }
}
