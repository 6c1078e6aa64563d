using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace SDXMigrationTool
{
	/// <summary>
	/// C'est l'UserControl Login qui permet de s'authentifier par API sur Garvolio afin de migrer une session (passer de KriosOld à KriosDesk)
	/// </summary>
	public partial class ucLogin : UserControl
	{
		#region Membres

		private readonly frmMain mainform;

        #endregion

        #region Constructeur

        /// <summary>
        /// ctor!
        /// </summary>
        /// <param name="mainform"></param>
        public ucLogin(frmMain mainform)
		{
			InitializeComponent();
			this.mainform = mainform;

            // Préparation des requêtes API
            API = new APIRequest(Environment.GetEnvironmentVariable("SDX_API_URL") ?? "https://services.migration.example/sdxmigrationservice/1.0/api", new TimeSpan(0, 0, 15));
        }

        #endregion

        #region Accesseurs

        /// <summary>
        /// Retourne l'objet utilisé pour les requêtes API.
        /// </summary>
        public APIRequest API { get; set; }

        /// <summary>
        /// Retourne la langue de l'application sélectionnée par l'utilisateur.
        /// </summary>
        public string Language
        {
            // The combo is a drop-down list, so this is "fr", "de", "it" or "en" once showSuccess
            // selects an entry. Before that it is empty.
            get { return cmbLang.Text; }
	    }

        #endregion

        #region Interface

        /// <summary>
        /// L'évènement Load du User Control.
        /// </summary>
        private void ucLogin_Load(object sender, EventArgs e)
        {
            ttbUser.Focus();
        }

        /// <summary>
        /// Evènement appelé quand une touche du clavier est pressée dans une des TextBox de l'interface.
        /// C'est utile pour gérer la touche « Entrée » qui effectue la connexion.
        /// </summary>
        private void ttb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
	            // Enter goes through the same validation as a click. Sender and args are not used,
	            // so null is passed.
	            btnConnect_Click(null, null);
			}
		}

		/// <summary>
		/// Evènement appelé quand l'utilisateur clique sur le bouton « Connexion ».
		/// Les informations sont envoyées par API à travers internet pour vérifier l'authentification.
		/// Les actions pour passer de KriosOld à KriosDesk sont préparées sur le serveur.
		/// </summary>
		private async void btnConnect_Click(object sender, EventArgs e)
		{
			// Interruption de traitement s'il y a des erreurs de saisie (informations obligatoires)
			if (hasErrors())	return;

			// On se prépare à faire la connexion...
			btnConnect.Enabled = false;
			// Disabling the text boxes also stops Enter from starting a second request while this
			// one is pending.
			ttbUser.Enabled = false;
			ttbPwd.Enabled = false;
			lblError.Visible = false;
			pbConnect.Visible = true;

            // On sépare le numéro de session et le login
            string informations = ttbUser.Text.Trim();
            // hasErrors has already checked that the text contains a dot, so separator is never -1
            // here. The split is at the first dot: "c123.admin" gives session "c123" and user
            // "admin", and any further dots stay in the user part.
            int separator = informations.IndexOf('.');
            string sessionId = informations.Substring(0, separator);
            string user      = informations.Substring(separator + 1);

            // Connexion et préparation de la migration
            try
            {
				APIRequestResult result = await API.AuthenticateAsync(sessionId, user, ttbPwd.Text);
	            if (result.OK)
	            {
		            showSuccess(Properties.Resources.LoginOK, true);
				}
				else
				{
					// Le résultat n'est pas OK, par exemple mot de passe erroné, etc...
					switch (result.Code)
					{
						case HttpStatusCode.Unauthorized: showError(Properties.Resources.LoginUnauthorized); break;
						case HttpStatusCode.Forbidden: showError(Properties.Resources.LoginForbidden); break;
						// Conflict is shown through showSuccess with goNext false, so only exit is
						// offered and the inputs stay disabled.
						case HttpStatusCode.Conflict: showSuccess(string.Format(Properties.Resources.LoginConflict, frmMain.IsGardemex ? Properties.Resources.GardemexHelpdesk : Properties.Resources.AltazoHelpdesk), false); break;
						// Any other status is thrown and handled by the catch below, the same way
						// as a network failure.
						default: throw new Exception(result.Code.ToString());
					}
				}
			}
			catch (Exception ex) // Pas de réseau, serveur inaccessible, etc...
            {
				mainform.showHelp(ex.ToString());
				showError(Properties.Resources.LoginErrorAPI);
				// showError re-enables the inputs, and exit is offered as well.
				mainform.allowExit();
			}
            finally
            {
                pbConnect.Visible = false;
            }
        }

        /// <summary>
        /// Retourne si les champs obligatoires sont saisis ou non par l'utilisateur.
        /// </summary>
        private bool hasErrors()
        {
            int errorCount = 0;

            // The user must start with "c" after trimming, in any case, and contain a dot, as in
            // "c123.admin".
            if ((!ttbUser.Text.Trim().ToLower().StartsWith("c"))||(!ttbUser.Text.Contains(".")))
            {
                pbUserError.Visible = true;
                errorCount++;
            }
            else
            {
                pbUserError.Visible = false;
            }

            if (ttbPwd.Text.Equals(String.Empty))
            {
                pbPwdError.Visible = true;
                errorCount++;
            }
            else
            {
                pbPwdError.Visible = false;
            }

            // Both fields are always checked, so each error icon reflects its own field.
            return errorCount != 0;
        }

        /// <summary>
        /// Affiche un message de succès
        /// </summary>
        private void showSuccess(string text, bool goNext)
		{
            lblSuccess.Text = text;
            lblSuccess.Visible = true;

			if (goNext)
			{
				lblLang.Visible = true;
				cmbLang.Visible = true;

				// This selects "fr", the first item, so Language is not empty after a successful
				// login.
				cmbLang.SelectedIndex = 0;

				mainform.allowNext();
			}
			else 
			{
				mainform.allowExit();
			}
            
        }

        /// <summary>
        /// Affiche un message d'erreur
        /// </summary>
        private void showError(string text)
		{
            lblError.Text = text;
            lblError.Visible = true;
            btnConnect.Enabled = true;
            ttbUser.Enabled = true;
            ttbPwd.Enabled = true;
        }

        #endregion
    }
}
