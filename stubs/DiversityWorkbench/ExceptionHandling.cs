// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System;
using System.IO;

namespace DiversityWorkbench
{
    public static class ExceptionHandling
    {
        /// <summary>
        /// Appends time, message and stack trace to ErrorLog.txt in the module's workbench folder.
        /// Callers log from catch blocks, so a failure to write is swallowed.
        /// </summary>
        public static void WriteToErrorLogFile(Exception ex)
        {
            if (ex == null)
                return;
            try
            {
                string File = Path.Combine(WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule(), "ErrorLog.txt");
                string Entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine
                    + ex.GetType().FullName + ": " + ex.Message + Environment.NewLine
                    + ex.StackTrace + Environment.NewLine + Environment.NewLine;
                System.IO.File.AppendAllText(File, Entry);
            }
            catch (Exception)
            {
            }
        }
    }
}
