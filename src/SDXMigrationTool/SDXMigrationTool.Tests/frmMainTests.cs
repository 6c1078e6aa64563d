using System.Windows.Forms;
using NUnit.Framework;

namespace SDXMigrationTool.Tests
{
	/// <summary>
	/// Le démarrage et le contrôle de saisie de l'authentification, sans serveur.
	/// </summary>
	[TestFixture]
	public class frmMainTests : FormTest
	{
		[Test]
		public void StartShowsLoginWithNextAndQuitDisabled()
		{
			open(NoServerUrl);

			// The first step shown in pnlStep is the login step.
			Assert.IsInstanceOf<ucLogin>(find<Panel>("pnlStep").Controls[0]);
			Assert.IsTrue(find<TextBox>("ttbUser").Visible);
			Assert.IsFalse(find<Button>("btnNext").Enabled);
			Assert.IsFalse(find<Button>("btnExit").Enabled);
		}

		/// <summary>
		/// Each case breaks one field: a user without the leading "c", a user without the dot, and
		/// an empty password.
		/// </summary>
		[TestCase("10000.utilisateur", "motdepasse", true, false)]
		[TestCase("c10000utilisateur", "motdepasse", true, false)]
		[TestCase("c10000.utilisateur", "", false, true)]
		public void InputErrorShowsItsIconAndSendsNothing(string user, string password, bool userError, bool passwordError)
		{
			open(NoServerUrl);

			connect(user, password);

			// Une requête vers une adresse sans serveur afficherait l'erreur et le détail technique
			waitFor(() => find<TextBox>("ttbHelp").Visible, 1);
			Assert.AreEqual(userError, find<PictureBox>("pbUserError").Visible);
			Assert.AreEqual(passwordError, find<PictureBox>("pbPwdError").Visible);
			Assert.IsFalse(find<TextBox>("ttbHelp").Visible);
			Assert.IsFalse(find<Label>("lblError").Visible);
			Assert.IsTrue(find<Button>("btnConnect").Enabled);
		}
	}
}
