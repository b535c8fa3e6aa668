using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using IxreZa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests share: the SQL Server stand-in, the stored login, the program's main window as
/// Program.Main builds it, and access to the forms' private members.
/// </summary>
static class Support
{
	public const string Production = "DiversityCollection_IxreZa";
	public const string Test = "DiversityCollection_IxreZaTest";
	public const string P = "http://tnt.diversityworkbench.de/TaxonNames_Plants/";

	private static string _Server;

	/// <summary>
	/// The stand-in that CI started (IXREZA_SQLSERVER_PORT), or one started here with fresh data.
	/// </summary>
	public static string Server()
	{
		if (_Server != null)
			return _Server;
		string Port = Environment.GetEnvironmentVariable("IXREZA_SQLSERVER_PORT");
		if (string.IsNullOrEmpty(Port))
		{
			TcpListener L = new TcpListener(IPAddress.Loopback, 0);
			L.Start();
			Port = ((IPEndPoint)L.LocalEndpoint).Port.ToString();
			L.Stop();
			string Dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
				"../../../../stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"));
			ProcessStartInfo S = new ProcessStartInfo("dotnet", "\"" + Dll + "\" --port " + Port + " --reset --data \"" +
				Path.Combine(Path.GetTempPath(), "ixreza-tests-" + Port) + "\"");
			S.UseShellExecute = false;
			S.RedirectStandardOutput = true;
			Process Stand = Process.Start(S);
			AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Stand.Kill(); } catch (Exception ex) { } };
			string Line;
			while ((Line = Stand.StandardOutput.ReadLine()) != null && !Line.Contains("listening")) { }
			Stand.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
		}
		_Server = "127.0.0.1," + Port;
		return _Server;
	}

	public static string LoginString(string User, string Password, string Database = Production)
	{
		return "Data Source=" + Server() + ";Initial Catalog=" + Database + ";User ID=" + User + ";Password=" + Password;
	}

	/// <summary>
	/// Stores the login as the setting Login and lets Connection start anew with it.
	/// </summary>
	public static void StoreLogin(string User, string Password, string Database = Production)
	{
		IxreZa.Properties.Settings.Default.Login = User.Length == 0 ? "" : LoginString(User, Password, Database);
		Set(typeof(Connection), "_Login", null);
		Set(typeof(Connection), "_LoginTried", false);
		Set(typeof(Connection), "_ProjectID", -1);
	}

	/// <summary>
	/// The main window as Program.Main builds it, shown, with the stored login.
	/// </summary>
	public static FormIxreZa Start(string User = "admin", string Password = "Admin2026", string Database = Production)
	{
		StoreLogin(User, Password, Database);
		FormIxreZa F = new FormIxreZa();
		F.Show();
		Application.DoEvents();
		return F;
	}

	/// <summary>
	/// Chooses the project in the project box as the user does.
	/// </summary>
	public static void ChooseProject(FormIxreZa F, int ProjectID)
	{
		ComboBox C = Get<ComboBox>(F, "comboBoxProject");
		C.SelectedValue = ProjectID;
		Call(F, "comboBoxProject_SelectionChangeCommitted");
	}

	/// <summary>
	/// Opens the drop-down of a taxon box with the typed text and picks the name.
	/// </summary>
	public static void ChooseTaxon(Form F, string Box, string Typed, string Name)
	{
		ComboBox C = Get<ComboBox>(F, Box);
		C.Text = Typed;
		Call(F, Box + "_DropDown");
		C.SelectedIndex = C.FindStringExact(Name);
		Call(F, Box + "_SelectionChangeCommitted", true);
	}

	/// <summary>
	/// Clicks a row of a list as the user does, which selects that row alone.
	/// </summary>
	public static void ClickRow(ListBox L, int Row)
	{
		System.Drawing.Rectangle R = L.GetItemRectangle(Row);
		MouseEventArgs E = new MouseEventArgs(MouseButtons.Left, 1, R.X + 5, R.Y + R.Height / 2, 0);
		foreach (string Name in new[] { "OnMouseDown", "OnMouseUp" })
			typeof(Control).GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(L, new object[] { E });
		Application.DoEvents();
	}

	public static void ChooseStatus(Form F, string Box, string Status)
	{
		ComboBox C = Get<ComboBox>(F, Box);
		Call(F, Box + "_DropDown");
		C.SelectedIndex = C.FindStringExact(Status);
		Call(F, Box + "_SelectionChangeCommitted", true);
	}

	public static T Get<T>(object O, string Name)
	{
		for (Type T0 = O.GetType(); T0 != null; T0 = T0.BaseType)
		{
			FieldInfo Field = T0.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (Field != null)
				return (T)Field.GetValue(O);
		}
		throw new MissingFieldException(Name);
	}

	public static void Set(Type T, string Name, object Value)
	{
		T.GetField(Name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Value);
	}

	/// <summary>
	/// Calls a private method of a form; an event handler gets (null, EventArgs.Empty).
	/// </summary>
	public static object Call(object O, string Name, bool Optional = false, params object[] Arguments)
	{
		MethodInfo M = O.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
		if (M == null && Optional)
			return null;
		ParameterInfo[] Parameters = M.GetParameters();
		if (Arguments.Length == 0 && Parameters.Length == 2 && Parameters[0].ParameterType == typeof(object))
			Arguments = new object[] { null, Parameters[1].ParameterType == typeof(LinkLabelLinkClickedEventArgs) ? null : EventArgs.Empty };
		else if (Arguments.Length == 0 && Parameters.Length > 0)
			Arguments = Array.ConvertAll(Parameters, p => p.HasDefaultValue ? p.DefaultValue : null);
		object Result = M.Invoke(O, Arguments);
		Application.DoEvents();
		return Result;
	}

	/// <summary>
	/// Runs Open, which shows a dialog of type T modally. Each time it is shown, Inspect reads it
	/// and may answer it; a dialog that Inspect leaves open is cancelled.
	/// </summary>
	public static void Dialog<T>(Action Open, Action<T> Inspect) where T : Form
	{
		Timer Timer = new Timer();
		Timer.Interval = 50;
		Exception Failure = null;
		Timer.Tick += (s, e) =>
		{
			foreach (Form F in Application.OpenForms)
			{
				if (F is T && F.Visible && F.Modal && F.DialogResult == DialogResult.None)
				{
					try { Inspect((T)F); }
					catch (Exception ex) { Failure = Failure ?? ex; }
					if (F.DialogResult == DialogResult.None)
						F.DialogResult = DialogResult.Cancel;
					return;
				}
			}
		};
		Timer.Start();
		Open();
		Timer.Stop();
		if (Failure != null)
			throw Failure;
	}
}
