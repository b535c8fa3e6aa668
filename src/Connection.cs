using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IxreZa
{
	/// <summary>
	/// The connection to the collection database, the chosen project and the current find. The
	/// login is a SQL Server connection string kept in the user setting Login.
	/// </summary>
	public static class Connection
	{
		private const string ProductionDatabase = "DiversityCollection_IxreZa";
		private const string TestDatabase = "DiversityCollection_IxreZaTest";

		private static SqlConnectionStringBuilder _Login;
		private static bool _LoginTried = false;
		private static int _ProjectID = -1;
		private static string _Project = "";
		private static string _IdentificationUnitID = "";
		private static string _CollectionEventID = "";

		#region Login

		/// <summary>
		/// The first call connects with the stored login. When that is empty or does not connect,
		/// the login dialog asks until a login connects or the user cancels, which leaves the
		/// program without a connection.
		/// </summary>
		private static SqlConnectionStringBuilder CurrentLogin()
		{
			if (!_LoginTried)
			{
				_LoginTried = true;
				string Stored = Properties.Settings.Default.Login;
				if (Stored.Length > 0 && Connect(Stored).Length == 0)
				{
					_Login = new SqlConnectionStringBuilder(Stored);
				}
				else
				{
					FormLogin F = new FormLogin(Stored);
					while (_Login == null && F.ShowDialog() == DialogResult.OK)
					{
						string Error = Connect(F.ConnectionString());
						if (Error.Length == 0)
							_Login = new SqlConnectionStringBuilder(F.ConnectionString());
						else
							F.ShowError(Error);
					}
					F.Dispose();
				}
			}
			return _Login;
		}

		/// <summary>
		/// Opens a connection once. Returns the error message, or "" when the login connects.
		/// </summary>
		private static string Connect(string ConnectionString)
		{
			try
			{
				using (SqlConnection C = new SqlConnection(ConnectionString))
				{
					C.Open();
				}
				return "";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// The connection string in use, "" without a connection. WithoutPassword leaves the
		/// password out; a Timeout above 0 sets the connect timeout in seconds.
		/// </summary>
		public static string ConnectionString(bool WithoutPassword, int Timeout)
		{
			if (CurrentLogin() == null)
				return "";
			SqlConnectionStringBuilder B = new SqlConnectionStringBuilder(_Login.ConnectionString);
			if (WithoutPassword)
				B.Remove("Password");
			if (Timeout > 0)
				B.ConnectTimeout = Timeout;
			return B.ConnectionString;
		}

		public static string Login()
		{
			return _Login == null ? "" : _Login.ConnectionString;
		}

		public static string UserName()
		{
			return _Login == null ? "" : _Login.UserID;
		}

		public static string Database()
		{
			return _Login == null ? "" : _Login.InitialCatalog;
		}

		/// <summary>
		/// Switches between the production and the test database. The project and the find are
		/// chosen anew in the other database.
		/// </summary>
		public static bool ChangeDatabase()
		{
			if (CurrentLogin() == null)
				return false;
			SqlConnectionStringBuilder B = new SqlConnectionStringBuilder(_Login.ConnectionString);
			B.InitialCatalog = B.InitialCatalog == TestDatabase ? ProductionDatabase : TestDatabase;
			if (Connect(B.ConnectionString).Length > 0)
				return false;
			_Login = B;
			setProjectID(-1);
			return true;
		}

		/// <summary>
		/// The roles of the user in the database.
		/// </summary>
		public static List<string> DatabaseRoles()
		{
			List<string> Roles = new List<string>();
			foreach (DataRow R in Select("SELECT R.name FROM sys.database_role_members M " +
				"INNER JOIN sys.database_principals R ON R.principal_id = M.role_principal_id " +
				"INNER JOIN sys.database_principals U ON U.principal_id = M.member_principal_id " +
				"WHERE U.name = USER_NAME()").Rows)
			{
				Roles.Add(R[0].ToString());
			}
			return Roles;
		}

		#endregion

		#region Project

		/// <summary>
		/// The projects that the user may see.
		/// </summary>
		public static DataTable dtProjectList()
		{
			return Select("SELECT P.ProjectID, P.Project FROM ProjectProxy P " +
				"INNER JOIN ProjectUser U ON U.ProjectID = P.ProjectID " +
				"WHERE U.LoginName = USER_NAME() ORDER BY P.Project");
		}

		/// <summary>
		/// Chooses the project; -1 means none. The current find is reset with it.
		/// </summary>
		public static void setProjectID(int ProjectID)
		{
			_ProjectID = ProjectID;
			_Project = ExecuteScalar("SELECT Project FROM ProjectProxy WHERE ProjectID = @ProjectID", new SqlParameter("@ProjectID", ProjectID));
			_IdentificationUnitID = "";
			_CollectionEventID = "";
		}

		public static string ProjectID()
		{
			return _ProjectID.ToString();
		}

		public static string Project()
		{
			return _Project;
		}

		/// <summary>
		/// True when the user may only read the chosen project.
		/// </summary>
		public static bool IsReadOnly()
		{
			return ExecuteScalar("SELECT U.ReadOnly FROM ProjectUser U WHERE U.LoginName = USER_NAME() AND U.ProjectID = @ProjectID",
				new SqlParameter("@ProjectID", _ProjectID)) == true.ToString();
		}

		/// <summary>
		/// The TK25 sheets of the chosen project, each once.
		/// </summary>
		public static DataTable dtTkList()
		{
			return Select("SELECT DISTINCT L.Location1 AS TK FROM CollectionEventLocalisation L " +
				"INNER JOIN CollectionSpecimen S ON S.CollectionEventID = L.CollectionEventID " +
				"INNER JOIN CollectionProject P ON P.CollectionSpecimenID = S.CollectionSpecimenID " +
				"WHERE L.LocalisationSystemID = 3 AND P.ProjectID = @ProjectID ORDER BY L.Location1",
				new SqlParameter("@ProjectID", _ProjectID));
		}

		#endregion

		#region Taxa and finds

		/// <summary>
		/// The taxon names that start with Text; % in Text is a wildcard.
		/// </summary>
		public static DataTable Taxa(string Text)
		{
			return Select("SELECT TaxonName, NameURI FROM TaxonName WHERE TaxonName LIKE @Text + '%' ORDER BY TaxonName",
				new SqlParameter("@Text", Text));
		}

		/// <summary>
		/// The finds of the chosen project whose last identification has one of the URIs (all finds
		/// when URIs is null), optionally only on the TK25 sheet TK and with the current status
		/// Status, where "MISSING" means finds without a status. DisplayText reads
		/// "TK/Q | status | taxon".
		/// </summary>
		public static DataTable Funde(List<string> URIs, string TK, string Status)
		{
			List<SqlParameter> Parameters = new List<SqlParameter>();
			Parameters.Add(new SqlParameter("@ProjectID", _ProjectID));
			string SQL = "SELECT U.IdentificationUnitID, L.Location1 + '/' + L.Location2 + ' | ' + " +
				"CASE WHEN A.AnalysisResult IS NULL THEN '  ' ELSE A.AnalysisResult END + CASE WHEN LEN(A.AnalysisResult) = 1 THEN ' ' ELSE '' END + ' | ' + " +
				"U.LastIdentificationCache AS DisplayText " +
				"FROM IdentificationUnit U " +
				"INNER JOIN Identification I ON I.IdentificationUnitID = U.IdentificationUnitID AND I.IdentificationSequence = " +
				"(SELECT MAX(X.IdentificationSequence) FROM Identification X WHERE X.IdentificationUnitID = U.IdentificationUnitID) " +
				"INNER JOIN CollectionSpecimen S ON S.CollectionSpecimenID = U.CollectionSpecimenID " +
				"INNER JOIN CollectionProject P ON P.CollectionSpecimenID = S.CollectionSpecimenID " +
				"INNER JOIN CollectionEventLocalisation L ON L.CollectionEventID = S.CollectionEventID AND L.LocalisationSystemID = 3 " +
				"LEFT OUTER JOIN IdentificationUnitAnalysis A ON A.IdentificationUnitID = U.IdentificationUnitID AND A.AnalysisID = 2 AND A.AnalysisNumber = " +
				"(SELECT MAX(Y.AnalysisNumber) FROM IdentificationUnitAnalysis Y WHERE Y.IdentificationUnitID = U.IdentificationUnitID AND Y.AnalysisID = 2) " +
				"WHERE P.ProjectID = @ProjectID";
			if (URIs != null)
			{
				List<string> Names = new List<string>();
				foreach (string URI in URIs)
				{
					Names.Add("@URI" + Names.Count.ToString());
					Parameters.Add(new SqlParameter(Names[Names.Count - 1], URI));
				}
				SQL += " AND I.NameURI IN (" + string.Join(", ", Names) + ")";
			}
			if (TK.Length > 0)
			{
				SQL += " AND L.Location1 = @TK";
				Parameters.Add(new SqlParameter("@TK", TK));
			}
			if (Status == "MISSING")
			{
				SQL += " AND A.AnalysisResult IS NULL";
			}
			else if (Status.Length > 0)
			{
				SQL += " AND A.AnalysisResult = @Status";
				Parameters.Add(new SqlParameter("@Status", Status));
			}
			return Select(SQL + " ORDER BY U.LastIdentificationCache, DisplayText", Parameters.ToArray());
		}

		/// <summary>
		/// Makes the find with this unit the current one.
		/// </summary>
		public static void setUnitID(int IdentificationUnitID)
		{
			_IdentificationUnitID = IdentificationUnitID.ToString();
			_CollectionEventID = ExecuteScalar("SELECT S.CollectionEventID FROM CollectionSpecimen S " +
				"INNER JOIN IdentificationUnit U ON U.CollectionSpecimenID = S.CollectionSpecimenID " +
				"WHERE U.IdentificationUnitID = @ID", new SqlParameter("@ID", IdentificationUnitID));
		}

		public static string IdentificationUnitID()
		{
			return _IdentificationUnitID;
		}

		public static string CollectionEventID()
		{
			return _CollectionEventID;
		}

		#endregion

		#region Execution

		/// <summary>
		/// Fills Table with exactly the rows of the query. An error leaves the table empty and is
		/// shown only with ShowError.
		/// </summary>
		public static void FillTable(string SQL, DataTable Table, bool ShowError)
		{
			try
			{
				FillTableWithDefaultConnection(SQL, 30, Table);
			}
			catch (Exception ex)
			{
				if (ShowError)
					MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Fills Table with exactly the rows of the query on the connection in use; Timeout is the
		/// command timeout in seconds, 0 for none. Errors reach the caller.
		/// </summary>
		public static void FillTableWithDefaultConnection(string SQL, int Timeout, DataTable Table, params SqlParameter[] Parameters)
		{
			Table.Clear();
			using (SqlDataAdapter A = new SqlDataAdapter(SQL, ConnectionString(false, 0)))
			{
				A.SelectCommand.CommandTimeout = Timeout;
				A.SelectCommand.Parameters.AddRange(Parameters);
				A.Fill(Table);
			}
		}

		/// <summary>
		/// Runs the statements with their parameters; false when they fail.
		/// </summary>
		public static bool ExecuteSQL(string SQL, params SqlParameter[] Parameters)
		{
			try
			{
				using (SqlConnection C = new SqlConnection(ConnectionString(false, 0)))
				using (SqlCommand Command = new SqlCommand(SQL, C))
				{
					Command.Parameters.AddRange(Parameters);
					C.Open();
					Command.ExecuteNonQuery();
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// The first value of the first row as text, "" when there is none or the query fails.
		/// </summary>
		public static string ExecuteScalar(string SQL, params SqlParameter[] Parameters)
		{
			DataTable T = Select(SQL, Parameters);
			if (T.Rows.Count == 0 || T.Columns.Count == 0)
				return "";
			return T.Rows[0][0].ToString();
		}

		/// <summary>
		/// The rows of a query with parameters; an empty table when it fails.
		/// </summary>
		internal static DataTable Select(string SQL, params SqlParameter[] Parameters)
		{
			DataTable T = new DataTable();
			try
			{
				FillTableWithDefaultConnection(SQL, 30, T, Parameters);
			}
			catch (Exception ex)
			{
			}
			return T;
		}

		#endregion
	}
}
