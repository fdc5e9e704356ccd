/*
 * Stands in for Visual Studio: opens a file in the editor with lines selected, loads the add-ins
 * registered by the .AddIn files beside it, shows the command bars, runs the add-in's command as
 * the user's pick from a context menu, prints the HTML it copied and unloads the add-ins.
 *
 *   VisualStudio.exe FILE [FIRST LAST]
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using EnvDTE;
using Extensibility;

namespace VisualStudio
{
	public sealed class AddInObject : EnvDTE.AddIn
	{
		public string ProgID;
		public object Object;
	}

	public static class Program
	{
		public const string CommandName = "LorriRa.CopyAsHtml.Connect.CopyAsHtml";

		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length != 1 && args.Length != 3)
			{
				Console.Error.WriteLine("usage: VisualStudio.exe FILE [FIRST LAST]");
				return 2;
			}
			var application = new Application();
			var editor = application.Open(File.ReadAllLines(args[0]));
			if (args.Length == 3)
				editor.Select(int.Parse(args[1]), int.Parse(args[2]));

			string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			var addins = Directory.GetFiles(folder, "*.AddIn")
				.Where(file => Setting(file, "LoadBehavior") == "1")
				.Select(file => Load(application, file, ext_ConnectMode.ext_cm_Startup)).ToList();
			PrintBars(application);

			Clipboard.Clear();
			var status = QueryStatus(application, CommandName);
			Console.WriteLine("QueryStatus " + CommandName + ": " + status);
			if ((status & vsCommandStatus.vsCommandStatusEnabled) != 0)
			{
				Exec(application, CommandName);
				var html = Clipboard.GetData(DataFormats.Html) as string;
				Console.WriteLine(html ?? "No HTML was copied.");
			}

			foreach (var addin in addins)
				Unload(addin);
			PrintBars(application);
			return 0;
		}

		/// <summary>
		/// Loads the add-in that an .AddIn file registers and connects it in the given mode; at
		/// start-up the host tells it afterwards that start-up is complete.
		/// </summary>
		public static AddInObject Load(Application application, string addin_file, ext_ConnectMode mode)
		{
			string assembly = Path.Combine(Path.GetDirectoryName(addin_file), Setting(addin_file, "Assembly"));
			var addin = new AddInObject { ProgID = Setting(addin_file, "FullClassName") };
			addin.Object = Assembly.LoadFrom(assembly).CreateInstance(addin.ProgID);
			var extensibility = (IDTExtensibility2)addin.Object;
			Array custom = new object[0];
			extensibility.OnConnection(application, mode, addin, ref custom);
			if (mode == ext_ConnectMode.ext_cm_Startup)
				extensibility.OnStartupComplete(ref custom);
			return addin;
		}

		public static void Unload(AddInObject addin)
		{
			Array custom = new object[0];
			((IDTExtensibility2)addin.Object).OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
		}

		/// <summary>
		/// Asks the add-in that registered the named command for its status, as a context menu does
		/// when it opens.
		/// </summary>
		public static vsCommandStatus QueryStatus(Application application, string command_name)
		{
			var status = vsCommandStatus.vsCommandStatusUnsupported;
			object command_text = null;
			Target(application, command_name).QueryStatus(command_name, vsCommandStatusTextWanted.vsCommandStatusTextWantedNone, ref status, ref command_text);
			return status;
		}

		/// <summary>
		/// Runs the named command, as picking it from a context menu does.
		/// </summary>
		public static bool Exec(Application application, string command_name)
		{
			object variant_in = null, variant_out = null;
			bool handled = false;
			Target(application, command_name).Exec(command_name, vsCommandExecOption.vsCommandExecOptionDoDefault, ref variant_in, ref variant_out, ref handled);
			return handled;
		}

		private static IDTCommandTarget Target(Application application, string command_name)
		{
			return (IDTCommandTarget)application.Commands[command_name].AddIn.Object;
		}

		private static string Setting(string addin_file, string name)
		{
			return XDocument.Load(addin_file).Descendants().First(element => element.Name.LocalName == name).Value;
		}

		private static void PrintBars(Application application)
		{
			foreach (var bar in application.CommandBars)
				Console.WriteLine(bar.Key + ": " + bar.Value);
		}
	}
}
