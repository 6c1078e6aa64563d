// Bouchon (stand-in) de l'API SDXMigrationService, qui n'est pas disponible ici :
// un petit serveur HTTP local qui applique le protocole d'APIRequest sur les sessions du fichier sessions.csv.
// Usage : mono SDXMigrationService.exe PORT  →  http://127.0.0.1:PORT/sdxmigrationservice/1.0/api/
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace SDXMigrationService
{
	/// <summary>
	/// Le bouchon de l'API SDXMigrationService : l'état des sessions est gardé en mémoire.
	/// </summary>
	static class Program
	{
		#region Membres

		private const string basePath = "/sdxmigrationservice/1.0/api/";

		private static readonly string[] actions = { "SetMigrationMode", "CreateStorage", "CreateProfile", "SaveConfiguration", "FinalizeConfiguration", "CreateSession", "CreateServices", "EndProcess" };

		private static string[][]           accounts;                                  // session, utilisateur, mot de passe, peut migrer, déjà migrée
		private static readonly HashSet<string> migrated  = new HashSet<string>();     // sessions déjà migrées
		private static readonly HashSet<string> started   = new HashSet<string>();     // sessions passées en mode migration
		private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();  // jeton → session

		#endregion

		#region Méthodes

		/// <summary>
		/// Lit les sessions puis répond aux requêtes jusqu'à l'arrêt du processus.
		/// </summary>
		static void Main(string[] args)
		{
			accounts = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sessions.csv"))
				.Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
				.Select(line => line.Split(';')).ToArray();
			migrated.UnionWith(accounts.Where(a => a[4] == "1").Select(a => a[0]));

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
			listener.Start();
			Console.WriteLine("SDXMigrationService (bouchon) : http://127.0.0.1:" + args[0] + basePath);

			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					string path = context.Request.Url.AbsolutePath;
					string body;
					using (StreamReader reader = new StreamReader(context.Request.InputStream))
					{
						body = reader.ReadToEnd();
					}
					var form = HttpUtility.ParseQueryString(body);

					string answer = null;
					int status = path.StartsWith(basePath) ? handle(path.Substring(basePath.Length), form, context.Request.Headers["Authorization"], out answer) : 404;

					Console.WriteLine("{0} {1} {2}{3}", context.Request.HttpMethod, path, status, form["language"] != null ? " language=" + form["language"] : "");
					context.Response.StatusCode = status;
					byte[] data = Encoding.UTF8.GetBytes(answer ?? "");
					context.Response.OutputStream.Write(data, 0, data.Length);
					context.Response.Close();
				}
				catch (Exception ex)	// Requête incomplète, client déconnecté... : le bouchon continue
				{
					Console.WriteLine("{0} {1} {2}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, ex.Message);
				}
			}
		}

		/// <summary>
		/// Traite une requête et retourne le statut HTTP de la réponse.
		/// </summary>
		private static int handle(string action, System.Collections.Specialized.NameValueCollection form, string authorization, out string answer)
		{
			answer = null;

			if (action == "authenticate")
			{
				string[] account = accounts.FirstOrDefault(a => a[0] == form["session"] && a[1] == form["user"]);
				if (account == null || account[2] != form["password"]) return 401;
				if (account[3] != "1") return 403;
				if (migrated.Contains(account[0])) return 409;

				answer = Guid.NewGuid().ToString("N");
				tokens[answer] = account[0];
				return 200;
			}

			string session;
			if (authorization == null || !authorization.StartsWith("Bearer ") || !tokens.TryGetValue(authorization.Substring(7), out session)) return 403;
			if (!actions.Contains(action)) return 404;
			if (action == "SetMigrationMode") started.Add(session);
			if (!started.Contains(session)) return 500;
			if (action == "CreateSession" && string.IsNullOrEmpty(form["language"])) return 500;
			if (action == "EndProcess") migrated.Add(session);

			return 200;
		}

		#endregion
	}
}
