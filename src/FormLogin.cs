using System.Data.SqlClient;
using System.Windows.Forms;

namespace IxreZa
{
	/// <summary>
	/// Asks for the server, the database, the user and the password of a SQL Server login.
	/// </summary>
	public partial class FormLogin : Form
	{
		public FormLogin(string Login)
		{
			this.InitializeComponent();
			SqlConnectionStringBuilder B = new SqlConnectionStringBuilder(Login);
			this.textBoxServer.Text = B.DataSource;
			this.textBoxDatabase.Text = B.InitialCatalog.Length > 0 ? B.InitialCatalog : "DiversityCollection_IxreZa";
			this.textBoxUser.Text = B.UserID;
		}

		/// <summary>
		/// The login as a connection string.
		/// </summary>
		public string ConnectionString()
		{
			SqlConnectionStringBuilder B = new SqlConnectionStringBuilder();
			B.DataSource = this.textBoxServer.Text;
			B.InitialCatalog = this.textBoxDatabase.Text;
			B.UserID = this.textBoxUser.Text;
			B.Password = this.textBoxPassword.Text;
			return B.ConnectionString;
		}

		/// <summary>
		/// Shows why the last login failed, for the next try. Mono keeps the last DialogResult when
		/// the dialog is shown again, so it is reset here.
		/// </summary>
		public void ShowError(string Message)
		{
			this.labelError.Text = Message;
			this.DialogResult = DialogResult.None;
		}
	}
}
