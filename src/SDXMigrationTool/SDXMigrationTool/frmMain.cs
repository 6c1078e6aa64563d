using System;
using System.Windows.Forms;

namespace SDXMigrationTool
{
	/// <summary>
	/// La fenêtre principale : un assistant en deux étapes, l'authentification (ucLogin) puis la migration (ucMigration).
	/// </summary>
	public partial class frmMain : Form
	{
		#region Membres

		/// <summary>
		/// Kept after its step is replaced, so Next can hand its API and Language to the migration.
		/// </summary>
		private readonly ucLogin login;

		#endregion

		#region Constructeur

		/// <summary>
		/// Constructeur par défaut : affiche l'étape d'authentification.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();

			login = new ucLogin(this);
			showStep(login);
		}

		#endregion

		#region Accesseurs

		/// <summary>
		/// Indique si l'outil est l'édition Gardemex (l'édition Altazo sinon).
		/// </summary>
		public static bool IsGardemex { get; set; }

		#endregion

		#region Interface

		/// <summary>
		/// Evènement appelé quand l'utilisateur clique sur le bouton « Suivant ».
		/// Après l'authentification, on passe à la migration ; après la migration, le programme se termine.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			// Clearing pnlStep removes the login step and sets its Parent to null, so this is true
			// only while login is shown.
			if (login.Parent == pnlStep)
			{
				// The same APIRequest goes on, carrying the token obtained at login.
				showStep(new ucMigration(this, login.API, login.Language));
			}
			else
			{
				Close();
			}
		}

		/// <summary>
		/// Evènement appelé quand l'utilisateur clique sur le bouton « Quitter ».
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Méthodes

		/// <summary>
		/// Autorise le passage à l'étape suivante.
		/// </summary>
		public void allowNext()
		{
			btnNext.Enabled = true;
		}

		/// <summary>
		/// Autorise l'utilisateur à quitter le programme.
		/// </summary>
		public void allowExit()
		{
			btnExit.Enabled = true;
		}

		/// <summary>
		/// Affiche le détail technique à transmettre au support.
		/// </summary>
		public void showHelp(string text)
		{
			ttbHelp.Text = text;
			ttbHelp.Visible = true;
		}

		/// <summary>
		/// Affiche l'étape donnée à la place de la précédente.
		/// </summary>
		private void showStep(UserControl step)
		{
			// Every step starts with Next disabled until it calls allowNext.
			btnNext.Enabled = false;
			// Clear removes without disposing, so the login step stays usable.
			pnlStep.Controls.Clear();
			pnlStep.Controls.Add(step);
		}

		#endregion
	}
}
