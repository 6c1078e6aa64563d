using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace SDXMigrationTool.Tests
{
	/// <summary>
	/// Base des tests : la fenêtre principale telle que Program la crée, affichée.
	/// </summary>
	public abstract class FormTest
	{
		/// <summary>
		/// Une adresse de cette machine où aucun serveur ne répond.
		/// </summary>
		protected static readonly string NoServerUrl = "http://127.0.0.1:" + freePort() + "/sdxmigrationservice/1.0/api";

		protected frmMain form;

		/// <summary>
		/// Ouvre la fenêtre principale de l'édition donnée, avec l'API à l'adresse donnée.
		/// </summary>
		protected void open(string url, bool gardemex = false)
		{
			Environment.SetEnvironmentVariable("SDX_API_URL", url);
			frmMain.IsGardemex = gardemex;
			form = new frmMain();
			form.Show();
			// Pumps pending messages once so the window is shown and laid out before a test looks
			// up its controls.
			Application.DoEvents();
		}

		[TearDown]
		public void close()
		{
			if (form != null) form.Dispose();
			form = null;
			// IsGardemex is static and outlives the form, so it is reset here; otherwise a
			// Gardemex case would carry over into the next test.
			frmMain.IsGardemex = false;
		}

		/// <summary>
		/// Retourne le contrôle de ce nom dans l'étape affichée ou la fenêtre.
		/// </summary>
		protected T find<T>(string name) where T : Control
		{
			// Also searches nested controls, such as those of the step inside pnlStep. No match
			// throws IndexOutOfRangeException; a control of another type throws
			// InvalidCastException.
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Saisit les identifiants et clique sur « Connexion ».
		/// </summary>
		protected void connect(string user, string password)
		{
			find<TextBox>("ttbUser").Text = user;
			find<TextBox>("ttbPwd").Text = password;
			find<Button>("btnConnect").PerformClick();
		}

		/// <summary>
		/// Retourne un port libre de cette machine.
		/// </summary>
		protected static int freePort()
		{
			// Port 0 lets the system pick an unused port.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// Traite les messages de la fenêtre jusqu'à ce que la condition soit vraie ou que le délai soit écoulé.
		/// </summary>
		protected static bool waitFor(Func<bool> condition, double seconds = 20)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition() && watch.Elapsed.TotalSeconds < seconds)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			// Checked once more after the loop, so a condition that turns true on the last round
			// still counts.
			return condition();
		}
	}
}
