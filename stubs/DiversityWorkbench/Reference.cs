// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Data;
using System.Data.SqlClient;

namespace DiversityWorkbench
{
    /// <summary>
    /// Access to the references database behind a server connection.
    /// </summary>
    public class Reference
    {
        private readonly ServerConnection _Connection;

        public Reference(ServerConnection Connection)
        {
            this._Connection = Connection;
        }

        /// <summary>
        /// Reads the reference record with that RefID; the table is empty when there is none.
        /// Database errors are passed on to the caller.
        /// </summary>
        internal DataTable ReadReference(int RefID)
        {
            DataTable dt = new DataTable("ReferenceTitle");
            using (SqlConnection con = new SqlConnection(this._Connection.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM ReferenceTitle WHERE RefID = @RefID", con))
            {
                cmd.Parameters.Add(new SqlParameter("@RefID", SqlDbType.Int) { Value = RefID });
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
            }
            return dt;
        }
    }
}
