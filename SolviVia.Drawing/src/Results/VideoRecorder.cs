/*
 * Records the render window to an AVI file. The constructor links a window capture filter to an
 * AVI writer. Callers then call Start, then CaptureFrame once per rendered frame, then End to
 * close the file, and finally Dispose. An event is raised after each of Start, CaptureFrame and
 * End.
 */
using Kitware.VTK;
using System;

namespace SolviVia.Drawing.Results
{
    public class VideoRecorder : IDisposable
    {
        private vtkWindowToImageFilter _filter;
        private vtkAVIWriter _writer;

        public EventHandler OnStart { get; set; }

        public EventHandler OnEnd { get; set; }

        public EventHandler OnFrame { get; set; }

        public VideoRecorder(vtkRenderer renderer, string filepath)
        {
            _filter = vtkWindowToImageFilter.New();
            _filter.SetInput(renderer.GetRenderWindow());
            _filter.SetInputBufferTypeToRGB();
            _filter.ReadFrontBufferOff();
            _filter.Update();


            _writer = vtkAVIWriter.New();
            _writer.SetInputConnection(_filter.GetOutputPort());
            _writer.SetFileName(filepath);
        }

        public void Start()
        {
            _writer.Start();
            OnStart?.Invoke(this, null);
        }

        public void CaptureFrame()
        {
            var times = 10;
            for (var i = 0; i < times; i++)
            {
                // Modified forces the filter to read the window again on the next write. Each
                // capture is written ten times, so one rendered frame lasts ten video frames.
                _filter.Modified();
                _writer.Write();
            }
            OnFrame?.Invoke(this, null);
        }

        public void End()
        {
            _writer.End();
            OnEnd?.Invoke(this, null);
        }


        /// <summary>
        /// Both fields are set to null, so any later call on this object throws.
        /// </summary>
        public void Dispose()
        {
            _filter.Dispose();
            _writer.Dispose();
            _filter = null;
            _writer = null;
        }
    }
}
