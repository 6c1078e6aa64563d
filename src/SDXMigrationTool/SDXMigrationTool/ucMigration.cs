using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace SDXMigrationTool
{
	public partial class ucMigration : UserControl
    {
        #region Membres

        private readonly frmMain   mainform;
        private readonly APIRequest api;
        private readonly string     language;

        /// <summary>
        /// Order matters: actions[i] is matched to listActions.Items[i] by index, and the actions
        /// run in this order.
        /// </summary>
        private List<Action> actions;

        /// <summary>
        /// Class représentant une action effectuée par le serveur.
        /// </summary>
        private class Action
	    {
		    public string Name;
		    public string Title;
            public bool UseLanguage;
    	}

        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public ucMigration(frmMain mainform, APIRequest api, string language)
		{
			InitializeComponent();
			this.mainform = mainform;
            this.api      = api;
            this.language = language;

            // The list is filled in the constructor, so it is in place before the Load event runs
            // the actions. The Gardemex check is read at this point.
            loadActions();
        }

        #endregion
        #region Méthodes

        /// <summary>
        /// Méthode permettant de charger la liste des actions affichées pour la migration.
        /// </summary>
        private void loadActions()
        {   
            actions = new List<Action>();
            actions.Add(new Action { Name = "SetMigrationMode", Title = Properties.Resources.ActionSetMigrationMode     });
            actions.Add(new Action { Name = "CreateStorage",    Title = Properties.Resources.ActionCreateStorage        });
            actions.Add(new Action { Name = "CreateProfile",    Title = Properties.Resources.ActionCreateProfile        });
            actions.Add(new Action { Name = "SaveConfiguration",    Title = Properties.Resources.ActionSaveConfiguration        });
            actions.Add(new Action {Name = "FinalizeConfiguration", Title = Properties.Resources.ActionFinalizeConfiguration});
            // Only this action sends the language; the other actions send null.
            actions.Add(new Action { Name = "CreateSession", Title = Properties.Resources.ActionCreateSession, UseLanguage = true });

	        // Actions spécifiques à Gardemex
	        if (frmMain.IsGardemex)
	        {
				// This is added before DeleteKriosDesk, so all server steps finish before local
				// files are removed.
				actions.Add(new Action { Name = "CreateServices", Title = Properties.Resources.ActionCreateServices });
	        }

            actions.Add(new Action { Name = "DeleteKriosDesk",  Title = Properties.Resources.ActionDeleteKriosDesk      });
            actions.Add(new Action { Name = "EndProcess",       Title = Properties.Resources.ActionEndProcess           });

            foreach (Action action in actions)
            {
                // Image 0 is the blank icon. Items are added in the same order as actions, which
                // keeps the indexes aligned.
                listActions.Items.Add(action.Title, 0);
            }
        }

        /// <summary>
        /// Evènement appelé par le lancement du User Control.
        /// </summary>
        private async void ucMigration_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < actions.Count; i++)
                {
                    // Image indexes follow imageStatus: 1 running, 2 ok, 3 error.
                    listActions.Items[i].ImageIndex = 1;
                    // This repaints now so the running icon shows before the step starts, since
                    // deleteKriosDesk blocks the UI thread.
                    listActions.Refresh();

	                // This step runs locally, not through the API, and is always marked OK. Its
	                // errors are ignored inside deleteKriosDesk.
	                if (actions[i].Name == "DeleteKriosDesk")
	                {
		                // Si l'action est de supprimer les fichiers KriosDesk, on met l'icone verte car la fin du programme entraine une erreur
		                deleteKriosDesk();
						listActions.Items[i].ImageIndex = 2;
	                }
	                else if (await requestAPI(actions[i]))
	                {
		                listActions.Items[i].ImageIndex = 2;
	                }
	                else
	                {
						listActions.Items[i].ImageIndex = 3;
		                // The loop stops at the first failed action. Later rows keep the blank
		                // icon, allowNext is not called, and finally still hides the wait icon.
		                return;
	                }
                }

                // Tout est OK
                mainform.allowNext();
            }
            catch (Exception ex)
            {
                // Reached for unexpected status codes thrown by requestAPI and for network errors.
                // It replaces any text requestAPI set.
                lblError.Text = string.Format(Properties.Resources.MigrationError, frmMain.IsGardemex ? Properties.Resources.GardemexHelpdesk : Properties.Resources.AltazoHelpdesk);
                lblError.Visible = true;
                mainform.showHelp(ex.ToString());
            }
            finally
            {
                pbMigration.Visible = false;
            }
        }

        /// <summary>
        /// Supprime le KriosDesk chez le client et le raccourci du bureau.
        /// </summary>
        private void deleteKriosDesk()
		{
	        // Fermeture des programmes KriosDesk et Launcher
	        try
	        {
		        foreach (Process proc in Process.GetProcesses())
		        {
			        string processName = proc.ProcessName.ToLower();

			        // Names are compared in lower case. The try wraps the whole loop, so an
			        // exception from one process ends the scan of the others.
			        if ((processName == "kriosdesk") || (processName == "sdlauncher"))
			        {
				        proc.Kill();
			        }
		        }
	        }
	        catch (Exception)
	        {
		        // Vu qu'il s'agit d'une opération de suppression,
				// on ignore les exceptions pour éviter de bloquer l'utilisateur !
			}

			// Suppression des fichiers.
			// Les erreurs ne sont pas soulevées par la méthode pour ne pas bloquer l'utilisateur.
	        string confpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
	        // For example %AppData%\KRIOS\KriosDesk.
	        string krospath = Path.Combine(confpath, "KRIOS" + Path.DirectorySeparatorChar + "KriosDesk");

			// There are at most 10 attempts, with a 1 s sleep between them on the UI thread. The
			// window does not repaint during the wait.
			for (int i = 0; i < 10; i++)    // 10 * 1s = 10s au maximum d'attente
	        {
		        // Suppression des fichiers KriosDesk
		        try	{ Directory.Delete(krospath, true); }
		        catch (Exception) { /* On ignore les erreurs, voir commentaire plus haut */ }

		        // On vérifie l'état de la suppression : est-ce que le dossier existe toujours ?
		        if (!Directory.Exists(krospath)) 	break;

				System.Threading.Thread.Sleep(1000);    // Si le dossier existe encore, on attend 1s...
	        }

	        // Suppression du raccourci sur le bureau
            krospath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "KRIOS.lnk");

			try { File.Delete(krospath); }
	        catch (Exception) { /* On ignore les erreurs, voir commentaire plus haut */ }
		}

        /// <summary>
        /// Méthode permettant de requêter l'API SDXMigrationService.
        /// Gestion fine des différents status de retours.
        /// </summary>
        private async Task<bool> requestAPI(Action action)
        {
            // Each action may run for up to 35 minutes before the request gives up.
            APIRequestResult r = await api.SendAsync(action.Name, action.UseLanguage ? language : null, new TimeSpan(0, 35, 0));

            if (r.OK)
            {
                return true;
            }

            switch (r.Code)
            {
                case HttpStatusCode.Forbidden:
                    lblError.Text = Properties.Resources.MigrationError403;
                    break;
                case HttpStatusCode.InternalServerError:
                    lblError.Text = Properties.Resources.MigrationError500;
                    break;
                default:
                    // Other codes are rethrown and end up as the generic message in
                    // ucMigration_Load.
                    throw new Exception(r.Code.ToString());
            }

            lblError.Visible = true;
            // Help receives only the status code name, not a response body.
            mainform.showHelp(r.Code.ToString());

            return false;
        }

	    #endregion
	}
}
