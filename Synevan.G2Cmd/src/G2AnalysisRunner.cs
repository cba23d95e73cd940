using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Xml;
using Synevan.Analysis;
using Synevan.App;
using Synevan.Data;
using Synevan.Licensing;
using Synevan.Shapes;
using Synevan.Shared;


using Sp.Agent.Core.Execution;




namespace Synevan.G2Cmd
{
   public class G2AnalysisRunner : AnalysisRunner
   {
      private IEnumerable<Stage> Queue;

      private Synevan.Licensing.ILicenseService lix;
      private readonly bool pipeMode;
      /// <summary>
      /// A pipeMode of true means progress is going to the desktop application rather than the
      /// console.
      /// </summary>
      public G2AnalysisRunner( IAnalysisProgress progress, bool pipeMode, string identity )
      {
         Progress = progress;

         SynevanAppContext.AppName = "SybeLix";
         Synevan.Data.SynevanProject.DefaultExtension = ".g2x";

         // With no WPF Application, as in a console run, the licence service gets a null
         // dispatcher.
         lix = new LicenseService(
            Application.Current == null ? null : Application.Current.Dispatcher,
            new SimpleStore(
               AppInfo.CompanyName,
               AppInfo.ProductName ?? "",
               identity
            ),
            () => new SynevanWebClient(AppInfo.ProductCode, AppInfo.ProductVersion, AppInfo.FileVersion, AppInfo.CompanyName, null),
            AppInfo.ProductCode + "_" + AppInfo.ProductVersion + "_" + AppInfo.FileVersion,
            new ProgressLogger( progress )
         );

         this.pipeMode = pipeMode;
      }

     

      public static SynevanProject ReadProject(XmlReader reader, out string errorMessage)
      {
         try
         {
            errorMessage = null;
            // The serialization IDs of nodes, edges and faces are reset before every read, so that
            // IDs from an earlier read do not carry over.
            Node.BeginSerializationID();
            Edge.BeginSerializationID();
            Face.BeginSerializationID();

            SynevanProject theProject = null;

            reader.MoveToContent();
            if (reader.Name != "Project")
                throw new Exception("Invalid project file");
            theProject = new SynevanProject(false) { Filename = reader.GetAttribute("Filename") };
            theProject.ReadXml(reader);

            return theProject;
         }
         catch (Exception ex)
         {
            // Identify a licensing exception. The reason for doing this here is that
            // g2x fils can perform and entire analysis when read, and these exceptions
            // can escape from the read process. These exceptions must be recognized
            // and listed as errors in and specific defaults need to be set for some variables
            if (ex.GetType().Name.Contains("License"))
            {
               errorMessage = Synevan.Localize.Resources.Apl.Lic_26;
               throw new Exception(errorMessage, ex);
            }
            throw;
         }
      }

      public static Dictionary<EXmlResource, Byte[]> ReadXmlResources(string culture)
      {
         var result = new Dictionary<EXmlResource, Byte[]>();

         var assembly = Assembly.GetExecutingAssembly();

         // "en", an empty culture and null all select the neutral resources. For example "de-CH"
         // selects namespace ".de_CH" and file suffix "_de_CH".
         var namespaceSeg = culture == "en" || culture == "" || culture == null ? "" : "." + culture.Replace("-", "_");
         var fileSeg = culture == "en" || culture == "" || culture == null ? "" : "_" + culture.Replace("-", "_");
         Stream stream;

         // these strings  "Data" as well code need to be updated if the namespace changes !!!
         // since it is loaded that way it is always the "invariant culture"
         stream = assembly.GetManifestResourceStream( "SybeLix.Resources.Data" + namespaceSeg + ".DesignApproach" + fileSeg + ".xml" );
         // A missing resource gives a null stream, so a culture without embedded resources fails
         // here.
         result[ EXmlResource.DesignApproach ] = new BinaryReader( stream ).ReadBytes( (int)stream.Length );

         // with the current culture (if ~no inherited~ is supported)
         stream = assembly.GetManifestResourceStream( "SybeLix.Resources.Data" + namespaceSeg + ".DefaultScenarios" + fileSeg + ".xml" );
         result[EXmlResource.DefaultScenarios] = new BinaryReader( stream ).ReadBytes( (int)stream.Length );
         
         // always invariant culture and App independent
         stream = assembly.GetManifestResourceStream( "SybeLix.Resources.Data" + namespaceSeg + ".ProjectSettings" + fileSeg + ".xml" );
         result[EXmlResource.ProjectSettings] = new BinaryReader( stream ).ReadBytes( (int)stream.Length );
         
         // in the current culture (if ~no inherited~ is supported)
         stream = assembly.GetManifestResourceStream( "SybeLix.Resources.Data" + namespaceSeg + ".StageSettings" + fileSeg + ".xml" );
         result[EXmlResource.StageSettings] = new BinaryReader( stream ).ReadBytes( (int)stream.Length );
         
         // always invariant culture and App independent
         stream = assembly.GetManifestResourceStream( "SybeLix.Resources.Data" + namespaceSeg + ".MaterialTypes" + fileSeg + ".xml" );
         result[EXmlResource.MaterialTypes] = new BinaryReader( stream ).ReadBytes( (int)stream.Length );

         // StressPoints is not embedded and always starts as an empty Materials document.
         result[EXmlResource.StressPoints] = System.Text.Encoding.UTF8.GetBytes( 
             "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<Materials>\r\n</Materials>" );
         
         return result;
      }

      public override IEnumerable<Stage> PreRunAnalysis( SynevanProject project )
      {
         TheProject = project;
         bool upToDate;
         var queue = PrepareAnalysisQueue( out upToDate );
         if ( upToDate )
            return null;
         // Run-flag changes on the queued stages are forwarded to the progress sink so the desktop
         // view stays current.
         foreach ( var stage in queue )
            stage.PropertyChanged += Stage_PropertyChanged;
         return queue;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override Boolean PerformAnalysis( IEnumerable<Stage> analysisQueue )
      {
          return (Boolean)PermutedExecutionServices2.ExecuteMethod( this, "<permutation-id>", "<method-token>", new object[] { analysisQueue }, null, null ); 
      }

      public override void PostRunAnalysis()
      {
         // Reset run flags for unused stages
         foreach ( var stage in TheProject.Stages.Where( stage => !Queue.Contains( stage ) ) )
            stage.RunFlag = ERunFlag.DontRun;
      }

      private void Stage_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
      {
         var stage = (Stage) sender;
         if ( e.PropertyName == "RunFlag" )
            Progress.UpdateRunFlag( stage.GUID.ToString(), stage.RunFlag );
      }

      /// <summary>
      /// This function posts to the URL address to check the license availability.
      /// </summary>
      /// <param name="url"></param>
      /// <param name="body"></param>
      /// <returns></returns>
      private string PostLicenseRequest(string url, string body)
      {
          return new SynevanWebClient(
               AppInfo.ProductCode,
               AppInfo.ProductVersion,
               AppInfo.FileVersion,
               AppInfo.CompanyName,
               new Dictionary<string, string>
                  {
                     { "synevan_user", lix.CurrentUser },
                     { "synevan_user_cpu", Machine.CpuName() }
                  }).Post(url, body);
      }


   }
}
