using System;
using System.Windows.Forms;

namespace Dessin
{
	internal sealed class Program
	{
		/// <summary>
		/// Point d'entrée : ouvre la fenêtre principale.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
