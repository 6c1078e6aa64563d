using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace SDXMigrationTool
{
	/// <summary>
	/// Permet d'envoyer les requêtes à l'API SDXMigrationService.
	/// Une erreur de connexion ou un délai dépassé soulève une exception.
	/// </summary>
	public class APIRequest
	{
		#region Membres

		/// <summary>
		/// One client is shared by all instances. Its own timeout is infinite because each call
		/// sets its deadline through a CancellationTokenSource; the default 100 s would cap longer
		/// action timeouts.
		/// </summary>
		private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

		private readonly string   url;
		private readonly TimeSpan timeout;
		/// <summary>
		/// Null until an authentication succeeds. From then on it is sent with every request of
		/// this instance.
		/// </summary>
		private string            token;

		#endregion

		#region Constructeur

		/// <summary>
		/// Constructeur par défaut.
		/// </summary>
		/// <param name="url">L'adresse de base de l'API.</param>
		/// <param name="timeout">Le délai d'attente par défaut (authentification).</param>
		public APIRequest(string url, TimeSpan timeout)
		{
			this.url     = url;
			this.timeout = timeout;
		}

		#endregion

		#region Méthodes

		/// <summary>
		/// Authentifie l'utilisateur sur la session et conserve le jeton retourné par l'API.
		/// </summary>
		public async Task<APIRequestResult> AuthenticateAsync(string sessionId, string user, string password)
		{
			Dictionary<string, string> fields = new Dictionary<string, string> { { "session", sessionId }, { "user", user }, { "password", password } };
			HttpResponseMessage response = await postAsync("authenticate", fields, timeout);

			if (response.IsSuccessStatusCode)
			{
				// The whole body is kept as the token, unparsed.
				token = await response.Content.ReadAsStringAsync();
			}

			// Error statuses are returned, not thrown. Only connection failures and timeouts
			// raise.
			return new APIRequestResult(response.StatusCode);
		}

		/// <summary>
		/// Demande au serveur d'effectuer une action de la migration.
		/// </summary>
		/// <param name="language">La langue de la session, envoyée si elle n'est pas nulle.</param>
		/// <param name="timeout">Le délai d'attente de cette action.</param>
		public async Task<APIRequestResult> SendAsync(string action, string language, TimeSpan timeout)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			// A null language leaves the field out entirely rather than sending it empty.
			if (language != null) fields.Add("language", language);

			HttpResponseMessage response = await postAsync(action, fields, timeout);
			return new APIRequestResult(response.StatusCode);
		}

		/// <summary>
		/// Envoie les champs en POST à l'action de l'API, avec le jeton s'il est connu.
		/// </summary>
		private async Task<HttpResponseMessage> postAsync(string action, Dictionary<string, string> fields, TimeSpan timeout)
		{
			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url + "/" + action);
			request.Content = new FormUrlEncodedContent(fields);
			if (token != null) request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

			// Cancels the request once the timeout elapses, and SendAsync then throws a
			// TaskCanceledException. Disposed only after the response has arrived.
			using (CancellationTokenSource cancel = new CancellationTokenSource(timeout))
			{
				return await client.SendAsync(request, cancel.Token);
			}
		}

		#endregion
	}
}
