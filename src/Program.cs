using System;
using System.Windows.Forms;

namespace IxreZa
{
	static class Program
	{
		/// <summary>
		/// The program starts with the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormIxreZa());
		}
	}
}
