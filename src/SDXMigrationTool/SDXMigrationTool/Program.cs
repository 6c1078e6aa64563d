using System;
using System.Linq;
using System.Windows.Forms;

namespace SDXMigrationTool
{
	/// <summary>
	/// Point d'entrée de l'outil de migration.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// L'argument « /gardemex » lance l'édition Gardemex (Altazo sinon).
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Matched in any case, e.g. "/GARDEMEX". Other arguments are ignored. Set before the
			// window is built.
			frmMain.IsGardemex = args.Contains("/gardemex", StringComparer.OrdinalIgnoreCase);

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
