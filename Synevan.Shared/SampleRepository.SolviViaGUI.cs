using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Synevan.Shared
{
    /// <summary>
    /// A project file offered in a menu (recent files, samples).
    /// </summary>
    public class FileViewModel
    {
        public FileViewModel(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string Name => System.IO.Path.GetFileNameWithoutExtension(Path);
    }

    /// <summary>
    /// A tutorial video (its title and video id).
    /// </summary>
    public class Video
    {
        public string Title { get; set; }
        public string YoutubeId { get; set; }
    }

    public class SampleInfo
    {
        public Video[] Videos { get; set; } = new Video[0];
    }

    /// <summary>
    /// The sample projects and tutorial videos offered to the user; both are read in the background.
    /// </summary>
    public interface ISampleRepository
    {
        Task<SampleInfo> AsyncInfo { get; }

        Task<IEnumerable<FileViewModel>> AsyncSamples { get; }

        /// <summary>AsyncInfo, waited for</summary>
        SampleInfo Info { get; }

        /// <summary>AsyncSamples, waited for</summary>
        IEnumerable<FileViewModel> Samples { get; }
    }

    /// <summary>
    /// Samples are the files of the Samples folder beside the program; videos are listed in the
    /// feed file beside the program (&lt;Videos&gt;&lt;Video Title="..." YoutubeId="..."/&gt;&lt;/Videos&gt;).
    /// A missing folder or feed gives an empty list.
    /// </summary>
    public class SampleRepository : ISampleRepository
    {
        public const string G3VideoFeed = "SolviVia.Videos.xml";
        public const string G2VideoFeed = "WelviRel.Videos.xml";

        private readonly ILogger _logger;
        private readonly string _feed;
        private Task<SampleInfo> _info;
        private Task<IEnumerable<FileViewModel>> _samples;

        public SampleRepository(ILogger logger, string videoFeed)
        {
            _logger = logger;
            _feed = videoFeed;
        }

        private static string Folder => AppDomain.CurrentDomain.BaseDirectory;

        public Task<SampleInfo> AsyncInfo => _info ?? (_info = Task.Run(() => ReadInfo()));

        public Task<IEnumerable<FileViewModel>> AsyncSamples => _samples ?? (_samples = Task.Run(() => ReadSamples()));

        public SampleInfo Info => AsyncInfo.Result;

        public IEnumerable<FileViewModel> Samples => AsyncSamples.Result;

        /// <summary>The folder the sample projects are read from ("Samples" beside the program by default)</summary>
        public string SamplesFolder { get; set; } = Path.Combine(Folder, "Samples");

        private SampleInfo ReadInfo()
        {
            var file = Path.Combine(Folder, _feed);
            if (!File.Exists(file))
                return new SampleInfo();
            try
            {
                return new SampleInfo
                {
                    Videos = XElement.Load(file).Elements("Video")
                        .Select(v => new Video { Title = (string)v.Attribute("Title"), YoutubeId = (string)v.Attribute("YoutubeId") })
                        .ToArray()
                };
            }
            catch (Exception ex)
            {
                _logger?.Error(ex);
                return new SampleInfo();
            }
        }

        private IEnumerable<FileViewModel> ReadSamples()
        {
            var folder = SamplesFolder;
            if (!Directory.Exists(folder))
                return new FileViewModel[0];
            return Directory.GetFiles(folder).OrderBy(f => f).Select(f => new FileViewModel(f)).ToArray();
        }
    }
}
