/*
 * Drives a live MainForm from xUnit without real input: reflection reads private fields such as
 * tbfig and idx, tools are picked by ticking radio buttons, and clicks go to the drawing panel's
 * protected OnMouseDown. Valider's timer accepts modal dialogs from inside their message loop.
 * Parallel runs are off because tests count Application.OpenForms.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dessin.Tests
{
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new class instance per test, so every test starts with an empty, freshly
		/// shown form that Dispose releases.
		/// </summary>
		private readonly MainForm form = new MainForm();
		
		public MainFormTests()
		{
			form.Show();
			Application.DoEvents();
		}
		
		public void Dispose()
		{
			form.Dispose();
		}
		
		private T Champ<T>(string nom)
		{
			// An unknown name makes GetField return null, so a misspelt field fails here.
			return (T)typeof(MainForm).GetField(nom, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}
		
		private int[,] Table
		{
			get { return Champ<int[,]>("tbfig"); }
		}
		
		private int Idx
		{
			get { return Champ<int>("idx"); }
		}
		
		/// <summary>
		/// Copies one row; the assertions treat its six columns as x, y, width, height, tool code
		/// (1 rectangle, 2 ellipse, 3 line) and ARGB colour.
		/// </summary>
		private int[] Ligne(int i)
		{
			int[] ligne = new int[6];
			for (int j = 0; j < 6; j++)
			{
				ligne[j] = Table[i, j];
			}
			return ligne;
		}
		
		private void Outil(string radio)
		{
			Champ<RadioButton>(radio).Checked = true;
		}
		
		private void Clic(int x, int y)
		{
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(Champ<Panel>("panelDessin"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}
		
		private void Figure(int xa, int ya, int xb, int yb)
		{
			Clic(xa, ya);
			Clic(xb, yb);
		}
		
		private Type Valider(string element)
		{
			return Valider(Champ<ToolStripItem>(element).PerformClick);
		}
		
		/// <summary>
		/// Fait l'action, puis valide le dialogue modal qu'elle ouvre ; renvoie le type du dialogue.
		/// </summary>
		private Type Valider(Action action)
		{
			Type dialogue = null;
			// A WinForms timer ticks on the UI thread, including inside the nested loop of
			// ShowDialog, so it fires while action() is still blocked.
			Timer minuteur = new Timer();
			minuteur.Interval = 200;
			minuteur.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Modal)
					{
						// Le ColorDialog de Mono n'a pas d'AcceptButton : on prend alors son bouton OK.
						IButtonControl ok = f.AcceptButton;
						foreach (Control c in f.Controls)
						{
							if (ok == null && c is Button && c.Text == "OK")
							{
								ok = (Button)c;
							}
						}
						minuteur.Stop();
						dialogue = f.GetType();
						ok.PerformClick();
						return;
					}
				}
			};
			minuteur.Start();
			// Returns only once the dialog closes; if no modal form appears, dialogue stays null.
			action();
			minuteur.Dispose();
			return dialogue;
		}
		
		[Fact]
		public void DemarrageOuvreLaFenetreDessin()
		{
			Assert.True(form.Visible);
			Assert.Equal("Dessin", form.Text);
		}
		
		[Fact]
		public void DeuxClicsTracentChaqueFormeEtChangerDOutilAbandonneLaFigure()
		{
			string[] outils = { "radioButtonRectangle", "radioButtonElipse", "radioButtonLigne" };
			for (int forme = 1; forme <= 3; forme++)
			{
				Outil(outils[forme - 1]);
				Figure(10, 20, 50, 80);
				// (10,20)-(50,80) stores x 10, y 20, width 40, height 60 and the tool code.
				Assert.Equal(new[] { 10, 20, 40, 60, forme, Color.Blue.ToArgb() }, Ligne(forme - 1));
			}
			// A lone first click followed by a tool change: row 3 below starts at (30,30), so this
			// pending point was dropped.
			Clic(5, 5);
			Outil("radioButtonRectangle");
			Figure(30, 30, 60, 70);
			Assert.Equal(4, Idx);
			Assert.Equal(new[] { 30, 30, 30, 40, 1, Color.Blue.ToArgb() }, Ligne(3));
			Outil("radioButtonElipse");
			// Reversed corners give the same row as (10,20)-(50,80): the stored box is normalised.
			Figure(50, 80, 10, 20);
			Assert.Equal(new[] { 10, 20, 40, 60, 2, Color.Blue.ToArgb() }, Ligne(4));
			while (Idx < Table.GetLength(0))
			{
				Figure(10, 20, 50, 80);
			}
			// Once the table is full, one more figure must open a modal dialog.
			Assert.NotNull(Valider(delegate { Figure(10, 20, 50, 80); }));
			Assert.Equal(99, Idx);
		}
		
		[Fact]
		public void EffacementZeroLaFigureTouchee()
		{
			Figure(10, 10, 50, 50);
			Figure(100, 100, 150, 150);
			Outil("radioButtonEffacer");
			Clic(300, 300);
			Assert.Equal(new[] { 100, 100, 50, 50, 1, Color.Blue.ToArgb() }, Ligne(1));
			// Inside the 100..150 square: its row is zeroed, while idx stays 2 because rows are
			// not compacted.
			Clic(120, 120);
			Assert.Equal(new int[6], Ligne(1));
			Assert.Equal(10, Table[0, 0]);
			Assert.Equal(2, Idx);
			Outil("radioButtonLigne");
			Figure(300, 300, 200, 250);
			Outil("radioButtonEffacer");
			// (250,280) lies within the box spanned by the line's ends (300,300) and (200,250).
			Clic(250, 280);
			Assert.Equal(new int[6], Ligne(2));
		}
		
		[Fact]
		public void DeplacementPlaceLaFigureAuSecondClic()
		{
			Outil("radioButtonElipse");
			Figure(10, 20, 50, 80);
			Outil("radioButtonDeplacement");
			// (30,40) falls inside the ellipse and picks it; (200,150) becomes its new corner,
			// size and idx unchanged.
			Figure(30, 40, 200, 150);
			Assert.Equal(new[] { 200, 150, 40, 60, 2, Color.Blue.ToArgb() }, Ligne(0));
			Assert.Equal(1, Idx);
			Figure(5, 5, 300, 300);
			Assert.Equal(new[] { 200, 150, 40, 60, 2, Color.Blue.ToArgb() }, Ligne(0));
		}
		
		[Fact]
		public void ToutEffacerVideLeDessin()
		{
			Figure(10, 20, 50, 80);
			Champ<Button>("buttonEffacer").PerformClick();
			Assert.Equal(0, Idx);
			Assert.Equal(new int[6], Ligne(0));
		}
		
		[Fact]
		public void ChangerLaCouleurServeALaFigureSuivante()
		{
			Champ<ColorDialog>("couleurDialog").Color = Color.Red;
			Valider("changerLaCouleurToolStripMenuItem");
			Assert.Equal(Color.Red.ToArgb(), Champ<Panel>("CouleurPanel").BackColor.ToArgb());
			Assert.Equal("Couleur sélectionnée : Red", Champ<Label>("labelCouleur").Text);
			Figure(10, 20, 50, 80);
			Assert.Equal(Color.Red.ToArgb(), Table[0, 5]);
		}
		
		[Fact]
		public void HorlogeAfficheDateEtHeure()
		{
			// Calls OnTick directly instead of waiting for the interval; three seconds of slack
			// absorb the delay before parsing.
			typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(Champ<Timer>("timerHorloge"), new object[] { EventArgs.Empty });
			DateTime affichee = DateTime.ParseExact(Champ<Label>("labelHorloge").Text, "dd/MM/yyyy, HH:mm:ss", CultureInfo.InvariantCulture);
			Assert.True(Math.Abs((DateTime.Now - affichee).TotalSeconds) < 3);
		}
		
		[Fact]
		public void QuitterFermeLaFenetre()
		{
			Champ<ToolStripItem>("quitterToolStripMenuItem").PerformClick();
			Assert.True(form.IsDisposed);
		}
		
		[Fact]
		public void AProposSOuvreEnModalEtSeFermeParOK()
		{
			Assert.Equal(typeof(AboutForm), Valider("àProposDeCeLogicielToolStripMenuItem"));
			Assert.True(form.Visible);
			Assert.Single(Application.OpenForms);
		}
		
		[Fact]
		public void EnregistrerPuisOuvrirRendLeMemeDessin()
		{
			string chemin = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dessin");
			Figure(10, 20, 50, 80);
			Figure(100, 100, 150, 130);
			Figure(200, 200, 260, 240);
			Outil("radioButtonEffacer");
			// (120,110) is inside the second rectangle, so a zeroed row sits between two figures.
			Clic(120, 110);
			int[,] avant = (int[,])Table.Clone();
			Champ<SaveFileDialog>("EnregistrementDialog").FileName = chemin;
			Valider("enregistrerToolStripMenuItem");
			Champ<Button>("buttonEffacer").PerformClick();
			Champ<OpenFileDialog>("OuvrirDialog").FileName = chemin;
			Valider("ouvrirToolStripMenuItem");
			Assert.Equal(avant, Table);
			Assert.Equal(3, Idx);
			// Three lines: the zeroed row is written too, and reopening restores idx 3.
			Assert.Equal(3, File.ReadAllLines(chemin).Length);
			File.Delete(chemin);
		}
		
		[Fact]
		public void OuvrirSauteLesLignesVidesEtRangeDesLaLigneZero()
		{
			string chemin = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dessin");
			// The blank middle line is skipped, so the second figure lands in row 1.
			File.WriteAllText(chemin, "10;20;40;60;1;-16776961\n\n100;100;50;30;2;-65536\n");
			Champ<OpenFileDialog>("OuvrirDialog").FileName = chemin;
			Valider("ouvrirToolStripMenuItem");
			Assert.Equal(new[] { 10, 20, 40, 60, 1, -16776961 }, Ligne(0));
			Assert.Equal(new[] { 100, 100, 50, 30, 2, -65536 }, Ligne(1));
			Assert.Equal(2, Idx);
			File.Delete(chemin);
		}
	}
}
