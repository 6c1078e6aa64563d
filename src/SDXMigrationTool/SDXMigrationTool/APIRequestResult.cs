using System.Net;

namespace SDXMigrationTool
{
	/// <summary>
	/// Le résultat d'une requête à l'API SDXMigrationService.
	/// </summary>
	public class APIRequestResult
	{
		#region Constructeur

		/// <summary>
		/// Constructeur par défaut.
		/// </summary>
		/// <param name="code">Le statut HTTP retourné par l'API.</param>
		public APIRequestResult(HttpStatusCode code)
		{
			Code = code;
		}

		#endregion

		#region Accesseurs

		/// <summary>
		/// Retourne le statut HTTP retourné par l'API.
		/// </summary>
		public HttpStatusCode Code { get; private set; }

		/// <summary>
		/// Retourne si la requête a réussi (statut 2xx).
		/// </summary>
		public bool OK
		{
			// Same range as IsSuccessStatusCode: 200 and 204 pass, 199 and 300 do not.
			get { return (int)Code >= 200 && (int)Code < 300; }
		}

		#endregion
	}
}
