/*
 * Init points this process at the occx64 folder next to the executing assembly. The two CSF unit
 * variables name data files in that folder, and the folder is put first on PATH so the libraries
 * there are found before any others. Each call adds the folder to PATH again.
 */
using System;
using System.IO;

namespace SolviVia.App
{
    public class OccInitializer
    {
        readonly static string AppPath = Path.GetDirectoryName(
            System.Reflection.Assembly.GetExecutingAssembly().Location);
        
        public static void Init()
        {
            SetEnvironmentVars();
        }

        private static void SetEnvironmentVars()
        {
            var occPath = Path.Combine(AppPath, "occx64");
            Environment.SetEnvironmentVariable("CSF_UnitsLexicon", occPath + @"\Lexi_Expr.dat");
            Environment.SetEnvironmentVariable("CSF_UnitsDefinition", occPath + @"\Units.dat");
            
            String currentPath = System.Environment.GetEnvironmentVariable(@"PATH");
            currentPath = occPath + ";" + currentPath;

            System.Environment.SetEnvironmentVariable(@"PATH", currentPath);
        }
    }

}
