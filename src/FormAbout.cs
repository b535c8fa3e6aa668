using System.Windows.Forms;

namespace IxreZa
{
	/// <summary>
	/// Program information: name, version, database and user.
	/// </summary>
	public partial class FormAbout : Form
	{
		public FormAbout()
		{
			this.InitializeComponent();
			this.labelInfo.Text = "IxreZa-Editor" +
				"\r\nVersion: " + Application.ProductVersion +
				"\r\nDatenbank: " + Connection.Database() +
				"\r\nBenutzer: " + Connection.UserName();
		}
	}
}
