// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
namespace DiversityWorkbench
{
    /// <summary>
    /// Settings shared by the library; the module name decides the user's workbench folder.
    /// </summary>
    public static class Settings
    {
        private static string _ModuleName = "";

        public static string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value ?? ""; }
        }
    }
}
