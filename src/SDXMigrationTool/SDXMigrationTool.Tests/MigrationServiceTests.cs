/*
 * Runs the local SDXMigrationService stub as a child process and drives the real main window
 * against it through the FormTest helpers. The stub prints one line per request, and those lines
 * are collected in requests so tests can check which actions reached the server. Each test first
 * logs in through login, which clears the list, opens the window and waits for Next, and then
 * usually calls migrate. The stub keeps its session state in memory until fixture teardown, so a
 * session migrated by one test stays migrated for later tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using SDXMigrationTool.Properties;

namespace SDXMigrationTool.Tests
{
	/// <summary>
	/// L'authentification et la migration contre le bouchon de SDXMigrationService, lancé sur 127.0.0.1.
	/// </summary>
	[TestFixture]
	public class MigrationServiceTests : FormTest
	{
		/// <summary>
		/// The stub logs each request as method, path and status, so an expected line is this
		/// prefix, the action name, then the status.
		/// </summary>
		private const string api = "POST /sdxmigrationservice/1.0/api/";

		/// <summary>
		/// Filled from the process output thread, so every read and write takes the lock on this
		/// list.
		/// </summary>
		private readonly List<string> requests = new List<string>();   // les lignes écrites par le bouchon
		private Process service;
		private string  url;
		private string  home;

		[TestFixtureSetUp]
		public void startService()
		{
			// Les dossiers de l'utilisateur (ApplicationData, Bureau) pointent vers un dossier temporaire, jamais vers les vrais
			home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			// Under Mono these variables choose where ApplicationData and Desktop resolve, and the
			// migration test builds its KRIOS paths from the same two folders.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(home, "Desktop"));

			int port = freePort();
			url = "http://127.0.0.1:" + port + "/sdxmigrationservice/1.0/api";
			// The stub executable is expected next to the test assembly, and it receives the port
			// as its only argument.
			string exe = Path.Combine(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath), "SDXMigrationService.exe");
			service = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true } };
			// The stub prints a start line once it is listening, so the first line collected tells
			// the setup that requests can be sent.
			service.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (requests) requests.Add(e.Data); };
			service.Start();
			service.BeginOutputReadLine();
			Assert.IsTrue(waitFor(() => { lock (requests) return requests.Count > 0; }), "Le bouchon n'a pas démarré.");
		}

		[TestFixtureTearDown]
		public void stopService()
		{
			service.Kill();
			Directory.Delete(home, true);
		}

		[Test]
		public void LoginOKShowsLanguagesAndAllowsNext()
		{
			login("c10000.utilisateur");

			Assert.AreEqual(Resources.LoginOK, find<Label>("lblSuccess").Text);
			Assert.IsTrue(find<ComboBox>("cmbLang").Visible);
			Assert.AreEqual("fr", find<ComboBox>("cmbLang").Text);
		}

		/// <summary>
		/// The first case uses a wrong password, which the stub answers with 401. The second uses
		/// an account the stub answers with 403.
		/// </summary>
		[TestCase("c10000.utilisateur", "mauvais", "LoginUnauthorized")]
		[TestCase("c10000.lecteur", "motdepasse", "LoginForbidden")]
		public void LoginRefusedShowsError(string user, string password, string message)
		{
			open(url);
			connect(user, password);

			// Connect becomes enabled again once the request has finished, so this is the point at
			// which the result can be read.
			Assert.IsTrue(waitFor(() => find<Button>("btnConnect").Enabled));
			Assert.AreEqual(Resources.ResourceManager.GetString(message), find<Label>("lblError").Text);
			Assert.IsTrue(find<Label>("lblError").Visible);
			Assert.IsFalse(find<Button>("btnNext").Enabled);
		}

		[TestCase(false, "AltazoHelpdesk")]
		[TestCase(true, "GardemexHelpdesk")]
		public void LoginOnMigratedSessionNamesHelpdeskAndAllowsQuit(bool gardemex, string helpdesk)
		{
			open(url, gardemex);
			connect("c20000.utilisateur", "motdepasse");

			Assert.IsTrue(waitFor(() => find<Button>("btnExit").Enabled));
			// Both the conflict text and the helpdesk name are read from resources, so this checks
			// that each edition names its own helpdesk.
			Assert.AreEqual(string.Format(Resources.LoginConflict, Resources.ResourceManager.GetString(helpdesk)), find<Label>("lblSuccess").Text);
			Assert.IsFalse(find<Button>("btnNext").Enabled);
		}

		[Test]
		public void LoginWithoutServerShowsErrorAndHelp()
		{
			// The port in NoServerUrl was free when it was chosen, so the connection is refused
			// and no status comes back.
			open(NoServerUrl);
			connect("c10000.utilisateur", "motdepasse");

			Assert.IsTrue(waitFor(() => find<Button>("btnExit").Enabled));
			Assert.AreEqual(Resources.LoginErrorAPI, find<Label>("lblError").Text);
			Assert.IsTrue(find<TextBox>("ttbHelp").Visible);
		}

		[TestCase(false, "c10001.utilisateur")]
		[TestCase(true, "c10002.utilisateur")]
		public void MigrationRunsEveryActionAndDeletesKriosDesk(bool gardemex, string user)
		{
			string kriosDesk = Path.Combine(home, "config", "KRIOS", "KriosDesk");
			string shortcut  = Path.Combine(home, "Desktop", "KRIOS.lnk");
			Directory.CreateDirectory(kriosDesk);
			Directory.CreateDirectory(Path.GetDirectoryName(shortcut));
			File.WriteAllText(Path.Combine(kriosDesk, "KriosDesk.exe"), "");
			File.WriteAllText(shortcut, "");

			login(user, gardemex);
			find<ComboBox>("cmbLang").SelectedItem = "de";
			ListView actions = migrate();

			Assert.IsTrue(find<Button>("btnNext").Enabled);
			Assert.IsTrue(actions.Items.Cast<ListViewItem>().All(item => item.ImageIndex == 2));
			lock (requests)
			{
				CollectionAssert.Contains(requests, api + "CreateSession 200 language=de");
				CollectionAssert.Contains(requests, api + "EndProcess 200");
				// In the stub's log, CreateServices must appear in the Gardemex edition and be
				// absent otherwise.
				Assert.AreEqual(gardemex, requests.Contains(api + "CreateServices 200"));
			}
			Assert.IsFalse(Directory.Exists(kriosDesk));
			Assert.IsFalse(File.Exists(shortcut));

			find<Button>("btnNext").PerformClick();
			// Once the login step has left the panel, Next closes the window instead of changing
			// step.
			Assert.IsTrue(form.IsDisposed);
		}

		[Test]
		public void MigrationForbiddenStopsAtFirstAction()
		{
			login("c10000.utilisateur");
			find<ucLogin>("ucLogin").API = new APIRequest(url, TimeSpan.FromSeconds(15));   // sans jeton : 403
			ListView actions = migrate();

			// Only the first action is attempted. It gets image 3, and the second keeps image 0
			// because nothing ran after the failure.
			Assert.AreEqual(3, actions.Items[0].ImageIndex);
			Assert.AreEqual(0, actions.Items[1].ImageIndex);
			Assert.AreEqual(Resources.MigrationError403, find<Label>("lblError").Text);
			Assert.AreEqual("Forbidden", find<TextBox>("ttbHelp").Text);
			Assert.IsFalse(find<Button>("btnNext").Enabled);
		}

		[Test]
		public void MigrationServerErrorStopsAtThatAction()
		{
			login("c10000.utilisateur");
			find<ComboBox>("cmbLang").SelectedIndex = -1;   // CreateSession sans langue : 500
			ListView actions = migrate();

			// The stub accepts the first five actions because SetMigrationMode has started the
			// session. The sixth action, CreateSession, gets 500 for lack of a language, and the
			// last two are never sent.
			Assert.AreEqual(new[] { 2, 2, 2, 2, 2, 3, 0, 0 }, actions.Items.Cast<ListViewItem>().Select(item => item.ImageIndex).ToArray());
			Assert.AreEqual(Resources.MigrationError500, find<Label>("lblError").Text);
			Assert.IsFalse(find<Button>("btnNext").Enabled);
		}

		[Test]
		public void MigrationOtherAnswerShowsHelpdeskAndHelp()
		{
			login("c10000.utilisateur");
			// Without "/api" the path falls outside the stub's base path, so it answers 404, which
			// appears in the help text as NotFound.
			find<ucLogin>("ucLogin").API = new APIRequest(url.Replace("/api", ""), TimeSpan.FromSeconds(15));   // adresse inconnue : 404
			migrate();

			Assert.AreEqual(string.Format(Resources.MigrationError, Resources.AltazoHelpdesk), find<Label>("lblError").Text);
			StringAssert.Contains("NotFound", find<TextBox>("ttbHelp").Text);
			Assert.IsFalse(find<Button>("btnNext").Enabled);
		}

		/// <summary>
		/// Se connecte avec un compte du bouchon et attend que « Suivant » soit autorisé.
		/// </summary>
		private void login(string user, bool gardemex = false)
		{
			lock (requests) requests.Clear();
			open(url, gardemex);
			connect(user, "motdepasse");
			Assert.IsTrue(waitFor(() => find<Button>("btnNext").Enabled));
		}

		/// <summary>
		/// Passe à l'étape de migration et attend qu'elle se termine ou s'arrête sur une erreur.
		/// </summary>
		private ListView migrate()
		{
			find<Button>("btnNext").PerformClick();
			// Migration ends either with Next enabled after success or with a visible error.
			Assert.IsTrue(waitFor(() => find<Button>("btnNext").Enabled || find<Label>("lblError").Visible));
			return find<ListView>("listActions");
		}
	}
}
