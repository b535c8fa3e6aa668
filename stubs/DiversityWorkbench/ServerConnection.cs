// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
namespace DiversityWorkbench
{
    /// <summary>
    /// The connection string of a database on the server.
    /// </summary>
    public class ServerConnection
    {
        private readonly string _ConnectionString;

        public ServerConnection(string ConnectionString)
        {
            this._ConnectionString = ConnectionString ?? "";
        }

        public string ConnectionString
        {
            get { return this._ConnectionString; }
        }
    }
}
