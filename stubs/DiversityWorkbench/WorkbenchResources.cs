// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System;
using System.Collections.Generic;
using System.IO;

namespace DiversityWorkbench
{
    /// <summary>
    /// A class rather than a namespace: the caller writes WorkbenchResources.WorkbenchDirectory
    /// with only "using DiversityWorkbench;", which does not reach nested namespaces.
    /// </summary>
    public static class WorkbenchResources
    {
        public static class WorkbenchDirectory
        {
            /// <summary>
            /// The user's workbench folder of the module: Personal/DiversityWorkbench/ModuleName,
            /// created when missing.
            /// </summary>
            public static string WorkbenchDirectoryModule()
            {
                string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DiversityWorkbench", Settings.ModuleName);
                Directory.CreateDirectory(Folder);
                return Folder;
            }

            /// <summary>
            /// Copies each named folder from the program folder into the module's workbench folder.
            /// Files that are already there are kept.
            /// </summary>
            public static void CopyWorkbenchDirectory(List<string> Directories)
            {
                if (Directories == null)
                    return;
                string Target = WorkbenchDirectoryModule();
                foreach (string Name in Directories)
                {
                    string Source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name);
                    if (Directory.Exists(Source))
                        CopyFolder(Source, Path.Combine(Target, Name));
                }
            }

            private static void CopyFolder(string Source, string Target)
            {
                Directory.CreateDirectory(Target);
                foreach (string File in Directory.GetFiles(Source))
                {
                    string Destination = Path.Combine(Target, Path.GetFileName(File));
                    if (!System.IO.File.Exists(Destination))
                        System.IO.File.Copy(File, Destination);
                }
                foreach (string Sub in Directory.GetDirectories(Source))
                    CopyFolder(Sub, Path.Combine(Target, Path.GetFileName(Sub)));
            }
        }
    }
}
