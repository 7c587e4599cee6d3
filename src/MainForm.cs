/*
 * A Windows Forms drawing window where two clicks on a white panel place a rectangle, an ellipse
 * or a line, one click erases a figure, and two clicks move one. Each figure is one row of a fixed
 * integer table. The mouse handler writes rows, and the paint handler redraws rows 0 to idx-1 from
 * scratch, so any Refresh shows exactly what the table holds. The premierClic flag carries state
 * between the two clicks of a gesture, and each radio button change resets it. The table can be
 * saved to and loaded from a text file, one semicolon-separated row per line, and a timer keeps a
 * date-and-time label current.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Dessin
{
	public class MainForm : Form
	{
		/// <summary>
		/// One row per figure: x, y, width or x offset, height or y offset, kind (1 rectangle, 2
		/// ellipse, 3 line, 0 for an erased row) and colour as an ARGB integer. The table holds at
		/// most 99 rows.
		/// </summary>
		private int[,] tbfig = new int[99, 6];
		
        /// <summary>
        /// Number of rows in use. Rows from idx onward are never painted or saved, and erasing
        /// zeroes a row without lowering idx.
        /// </summary>
        private int idx = 0;
		private int x1;
		private int x2;
		private int y1;
		private int y2;
		private Pen p;
		private Graphics gr;
		
		/// <summary>
		/// True while waiting for the first click of a gesture. It becomes false once a start point
		/// or a figure to move is held.
		/// </summary>
		private bool premierClic = true;
		/// <summary>
		/// Row picked by the first click in move mode; its size and colour are kept here and
		/// written back on the second click.
		/// </summary>
		private int figureselectionnee;
		private int LongueurSelectionnee;
		private int HauteurSelectionnee;
		private int CouleurSelectionnee;
		private int forme;
		
		private Color couleur = Color.Blue;
		private System.ComponentModel.IContainer components = null;
		private Panel panelDessin;
		private RadioButton radioButtonRectangle;
		private RadioButton radioButtonElipse;
		private Button buttonEffacer;
		private GroupBox groupBoxForme;
		private RadioButton radioButtonEffacer;
		private RadioButton radioButtonDeplacement;
		private RadioButton radioButtonLigne;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fichierToolStripMenuItem;
		private ToolStripMenuItem ouvrirToolStripMenuItem;
		private ToolStripMenuItem enregistrerToolStripMenuItem;
		private SaveFileDialog EnregistrementDialog;
		private OpenFileDialog OuvrirDialog;
		private ToolStripMenuItem quitterToolStripMenuItem;
		private ToolStripMenuItem outilsToolStripMenuItem;
		private ToolStripMenuItem changerLaCouleurToolStripMenuItem;
		private ColorDialog couleurDialog;
		private Panel CouleurPanel;
		private Label labelCouleur;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem àProposDeCeLogicielToolStripMenuItem;
		private Label labelHorloge;
		private Timer timerHorloge;
		
		public MainForm()
		{
			InitializeComponent();
		}
		
		void ButtonEffacerClick(object sender, EventArgs e)
		{
			// Replacing the array zeroes every row, so old figures cannot reappear when idx grows
			// again.
			tbfig = new int[99, 6];
        	idx = 0;
        	panelDessin.Refresh();
		}
		
		void PanelDessinMouseDown(object sender, MouseEventArgs e)
		{
			// A new Graphics and Pen are made on each click, and both are disposed before every
			// exit from this handler.
			gr = panelDessin.CreateGraphics();
        	p = new Pen(couleur);

        	if (premierClic)
        	{
        		x1 = e.X;
        		y1 = e.Y;

        		if (radioButtonEffacer.Checked)
				{
			       	bool trouve = false;
				    int indice = 0;
				
				    // Rows are scanned from index 0 and only the first row whose box contains the
				    // click is affected, so the earliest stored figure wins where figures overlap.
				    // A line keeps its direction, so the box is taken between its two ends.
				    while (!trouve && indice < tbfig.GetLength(0)){
				        // The comparisons are strict, so a click exactly on a box edge misses.
				        // Zeroed and unused rows have an empty box and never match.
				        if (e.X > Math.Min(tbfig[indice, 0], tbfig[indice, 2] + tbfig[indice, 0]) &&
				            e.X < Math.Max(tbfig[indice, 0], tbfig[indice, 2] + tbfig[indice, 0]) &&
				            e.Y > Math.Min(tbfig[indice, 1], tbfig[indice, 3] + tbfig[indice, 1]) &&
				            e.Y < Math.Max(tbfig[indice, 1], tbfig[indice, 3] + tbfig[indice, 1]))
				        {
				            trouve = true;
				
				            // Zeroing sets the kind to 0, which the paint handler skips, but the
				            // row still counts in idx and is still written when saving.
				            tbfig[indice, 0] = 0;
				            tbfig[indice, 1] = 0;
				            tbfig[indice, 2] = 0;
				            tbfig[indice, 3] = 0;
				            tbfig[indice, 4] = 0;
				            tbfig[indice, 5] = 0;
				
				            panelDessin.Refresh();
				        }
				        else
				        {
				            indice += 1;
				        }
				    }
				}
				else
				{
					// Move mode takes the first figure whose box contains the click, using the
					// same test as erasing.
					if (radioButtonDeplacement.Checked) // radio button déplacement
					{
				        bool trouve = false;
				        int indice = 0;
				
				        while (!trouve && indice < tbfig.GetLength(0))
				        {
				            if (e.X > Math.Min(tbfig[indice, 0], tbfig[indice, 2] + tbfig[indice, 0]) &&
				                e.X < Math.Max(tbfig[indice, 0], tbfig[indice, 2] + tbfig[indice, 0]) &&
				                e.Y > Math.Min(tbfig[indice, 1], tbfig[indice, 3] + tbfig[indice, 1]) &&
				                e.Y < Math.Max(tbfig[indice, 1], tbfig[indice, 3] + tbfig[indice, 1]))
				            {
				                trouve = true;
				                figureselectionnee = indice;
				                
				                LongueurSelectionnee = tbfig[indice, 2];
				                HauteurSelectionnee = tbfig[indice, 3];
				                
				                CouleurSelectionnee = tbfig[indice, 5];
				            }
				            else
				            {
				                indice += 1;
				            }
				        }
				        // A click outside every figure selects nothing, so the next click is a
				        // first click again.
				        if (!trouve)
				        {
				            p.Dispose();
				            gr.Dispose();
				            return;
				        }
				    }
				    // Reached for drawing tools and after a successful selection. Erasing finishes
				    // in one click and leaves the flag true.
				    premierClic = false;
				}
			}
			else // apres le premier clic
			{
				x2 = e.X;
				y2 = e.Y;
				
				// Rectangles and ellipses go from their top-left corner, whichever corner was
				// clicked first. A line keeps its direction.
				if (radioButtonRectangle.Checked || radioButtonElipse.Checked)
				{
					int gauche = Math.Min(x1, x2);
					int haut = Math.Min(y1, y2);
					x2 = Math.Max(x1, x2);
					y2 = Math.Max(y1, y2);
					x1 = gauche;
					y1 = haut;
				}
				
				// This drawing is immediate feedback only. What lasts is the table row written
				// below, which each repaint uses.
				if (radioButtonRectangle.Checked)
				{
			        gr.DrawRectangle(p, x1, y1, x2 - x1, y2 - y1);
			        forme = 1;
			    }
			    else if (radioButtonElipse.Checked)
			    {
			        gr.DrawEllipse(p, x1, y1, x2 - x1, y2 - y1);
			        forme = 2;
			    }
			    else
			    {
			        gr.DrawLine(p, x1, y1, x2, y2);
			        forme = 3;
			    }

			    if (!radioButtonEffacer.Checked) // si ce n'est pas un effacement
			    {
			        if (radioButtonDeplacement.Checked) // deplacement
			        {
			            // The stored start point moves to the second click and the offsets stay as
			            // they were. For example, row 10, 20, 40, 60 with a second click at
			            // (100,150) becomes 100, 150, 40, 60. The kind column is left unchanged.
			            tbfig[figureselectionnee, 0] = x2;
			            tbfig[figureselectionnee, 1] = y2;
			            tbfig[figureselectionnee, 2] = LongueurSelectionnee;
			            tbfig[figureselectionnee, 3] = HauteurSelectionnee;
			            tbfig[figureselectionnee, 5] = CouleurSelectionnee;
			
			            panelDessin.Refresh();
			        }
			        else if (idx == tbfig.GetLength(0))
			        {
			            // The table is full: the figure is not stored, and the repaint removes it.
			            MessageBox.Show("Le dessin contient déjà " + idx + " figures, c'est le maximum.", "Dessin");
			            panelDessin.Refresh();
			        }
			        else
			        {
			            //enregistrement classique
			            
			            tbfig[idx, 0] = x1;
			            tbfig[idx, 1] = y1;
			            // Width and height are stored relative to the first point. For example,
			            // (10,20) then (50,80) stores 10, 20, 40, 60. Lines use the same form, so
			            // the end point is rebuilt as start plus offset.
			            tbfig[idx, 2] = x2 - x1;
			            tbfig[idx, 3] = y2 - y1;
			            tbfig[idx, 4] = forme;
			            // ARGB packs the colour into one int, which goes back through
			            // Color.FromArgb when painting and survives the text file unchanged.
			            tbfig[idx, 5] = couleur.ToArgb();
			            idx++;
			        }
			        	
			    }
			    // Resetting here makes each drawing or moving gesture exactly two clicks.
			    premierClic = true;
			}
			
			p.Dispose();
			gr.Dispose();
		}
		
		void PanelDessinPaint(object sender, PaintEventArgs e)
		{
			// Every figure is redrawn on each paint, because marks made through CreateGraphics in
			// the mouse handler are not kept by the panel.
			gr = e.Graphics;
			
	        for (int i = 0; i < idx; i++)
	        {
	            p = new Pen(Color.FromArgb(tbfig[i, 5]));
	            if (tbfig[i, 4] == 1)
	            {
	                gr.DrawRectangle(p, tbfig[i, 0], tbfig[i, 1], tbfig[i, 2], tbfig[i, 3]);
	            }
	            else if (tbfig[i, 4] == 2)
	            {
	                gr.DrawEllipse(p, tbfig[i, 0], tbfig[i, 1], tbfig[i, 2], tbfig[i, 3]);
	            }
	            else if (tbfig[i, 4] == 3)
	            {
	                // The line's end point is rebuilt as the start plus the stored offset.
	                gr.DrawLine(p, tbfig[i, 0], tbfig[i, 1], tbfig[i, 2] + tbfig[i, 0], tbfig[i, 3] + tbfig[i, 1]);
	            }
	            p.Dispose();
	        }
		}
		
		void RadioButtonRectangleCheckedChanged(object sender, EventArgs e)
		{
			// Changing tool drops any pending first click, so a start point or selection made
			// under one tool is not finished by another.
			premierClic = true;
		}
		
		void RadioButtonElipseCheckedChanged(object sender, EventArgs e)
		{
			premierClic = true;
		}
		
		void RadioButtonEffacerCheckedChanged(object sender, EventArgs e)
		{
			premierClic = true;
		}
		
		void RadioButtonDeplacementCheckedChanged(object sender, EventArgs e)
		{
			premierClic = true;
		}
		
		void RadioButtonLigneCheckedChanged(object sender, EventArgs e)
		{
			premierClic = true;
		}
		
		void EnregistrerToolStripMenuItemClick(object sender, EventArgs e)
		{
		    // enregistre le tableau tbfig
        	DialogResult result = EnregistrementDialog.ShowDialog();
        	
            if(result == DialogResult.OK)
            {
	        	StreamWriter sw = new StreamWriter(EnregistrementDialog.FileName);
	
	        	// Only rows 0 to idx-1 are written, each as six integers separated by semicolons,
	        	// in table column order.
	        	for(int i=0; i<idx; i++)
	        	{
	        	    sw.Write(tbfig[i, 0] + ";");
	        	    sw.Write(tbfig[i, 1] + ";");
	        	    sw.Write(tbfig[i, 2] + ";");
	        	    sw.Write(tbfig[i, 3] + ";");
	        	    sw.Write(tbfig[i, 4] + ";");
	        	    sw.WriteLine(tbfig[i, 5]);
	        	}
	
	        	sw.Close();
            }
		}
		
		void OuvrirToolStripMenuItemClick(object sender, EventArgs e)
		{
		    // ouvre un fichier .dessin
        	DialogResult result = OuvrirDialog.ShowDialog();
        
	        if (result == DialogResult.OK)
	        {
	        	// The table is emptied before reading so that rows from the previous drawing do
	        	// not remain.
	        	tbfig = new int[99, 6];
	        	idx = 0;
	        	
	        	StreamReader sr = new StreamReader(OuvrirDialog.FileName);
	
	        	string ligne = sr.ReadLine();
	        	while (ligne != null)
	        	{
	        	    // Blank lines are skipped. Every other line must split into at least six
	        	    // integer fields, in the layout the save handler writes.
	        	    if (ligne.Trim() != "")
	        	    {
	        	        string[] ligneTableau = ligne.Split(';');
	        	        tbfig[idx, 0] = Int32.Parse(ligneTableau[0]);
	        	        tbfig[idx, 1] = Int32.Parse(ligneTableau[1]);
	        	        tbfig[idx, 2] = Int32.Parse(ligneTableau[2]);
	        	        tbfig[idx, 3] = Int32.Parse(ligneTableau[3]);
	        	        tbfig[idx, 4] = Int32.Parse(ligneTableau[4]);
	        	        tbfig[idx, 5] = Int32.Parse(ligneTableau[5]);
	        	        idx += 1;
	        	    }
	        	    ligne = sr.ReadLine();
	        	}
	        	
	        	sr.Close();
	        	// Repainting shows the rows just loaded.
	        	panelDessin.Refresh();
        	}
		}
		
		void QuitterToolStripMenuItemClick(object sender, EventArgs e)
		{
		    Close();
		}
		
		void ChangerLaCouleurToolStripMenuItemClick(object sender, EventArgs e)
		{
		    // ouvre la prise de couleur
			DialogResult dr = couleurDialog.ShowDialog();
			
			if (dr == DialogResult.OK){
			   	couleur = couleurDialog.Color;
			
			   	CouleurPanel.BackColor = couleur;
			   	
			   	// Colours from the custom palette have no name, so the label keeps only its
			   	// prefix.
			   	if (couleurDialog.Color.IsNamedColor)
			   	{    
			   	    labelCouleur.Text = "Couleur sélectionnée : " + couleur.Name;
			   	}
			   	else
			   	{
			   	    labelCouleur.Text = "Couleur sélectionnée : ";
			   	}
			}
		}
		
		void ÀProposDeCeLogicielToolStripMenuItemClick(object sender, EventArgs e)
		{
			AboutForm formAbout = new AboutForm();
			formAbout.ShowDialog();
		}
		
		void TimerHorlogeTick(object sender, EventArgs e)
		{
		    // Each part is turned into text, and parts below 10 get a leading zero (5 seconds
		    // becomes "05"), giving dd/mm/yyyy, hh:mm:ss.
		    string jour = DateTime.Now.Day.ToString();
			string mois = DateTime.Now.Month.ToString();
			string annee = DateTime.Now.Year.ToString();
			string heure = DateTime.Now.Hour.ToString();
			string minute = DateTime.Now.Minute.ToString();
			string seconde = DateTime.Now.Second.ToString();
			
			if (DateTime.Now.Day < 10){
				jour = "0" + jour;
			}
			if (DateTime.Now.Month < 10){
				mois = "0" + mois;
			}
			if (DateTime.Now.Hour < 10){
				heure = "0" + heure;
			}
			if (DateTime.Now.Minute < 10){
				minute = "0" + minute;
			}
			if (DateTime.Now.Second < 10){
				seconde = "0" + seconde;
			}
			
			labelHorloge.Text = jour + "/" + mois + "/" + annee + ", " + heure + ":" + minute + ":" + seconde;
		}
		
		/// <summary>
		/// Disposing the container also disposes the timer it owns, along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates and places the controls and connects every event handler above. The rectangle
		/// tool starts checked and the timer starts enabled.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelDessin = new System.Windows.Forms.Panel();
			this.radioButtonRectangle = new System.Windows.Forms.RadioButton();
			this.radioButtonElipse = new System.Windows.Forms.RadioButton();
			this.buttonEffacer = new System.Windows.Forms.Button();
			this.groupBoxForme = new System.Windows.Forms.GroupBox();
			this.labelCouleur = new System.Windows.Forms.Label();
			this.CouleurPanel = new System.Windows.Forms.Panel();
			this.radioButtonLigne = new System.Windows.Forms.RadioButton();
			this.radioButtonDeplacement = new System.Windows.Forms.RadioButton();
			this.radioButtonEffacer = new System.Windows.Forms.RadioButton();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ouvrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enregistrerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changerLaCouleurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.àProposDeCeLogicielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EnregistrementDialog = new System.Windows.Forms.SaveFileDialog();
			this.OuvrirDialog = new System.Windows.Forms.OpenFileDialog();
			this.couleurDialog = new System.Windows.Forms.ColorDialog();
			this.labelHorloge = new System.Windows.Forms.Label();
			this.timerHorloge = new System.Windows.Forms.Timer(this.components);
			this.groupBoxForme.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelDessin
			// 
			this.panelDessin.BackColor = System.Drawing.Color.White;
			this.panelDessin.Cursor = System.Windows.Forms.Cursors.Cross;
			this.panelDessin.Location = new System.Drawing.Point(15, 33);
			this.panelDessin.Name = "panelDessin";
			this.panelDessin.Size = new System.Drawing.Size(610, 415);
			this.panelDessin.TabIndex = 0;
			this.panelDessin.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelDessinPaint);
			this.panelDessin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelDessinMouseDown);
			// 
			// radioButtonRectangle
			// 
			this.radioButtonRectangle.Checked = true;
			this.radioButtonRectangle.Location = new System.Drawing.Point(21, 26);
			this.radioButtonRectangle.Name = "radioButtonRectangle";
			this.radioButtonRectangle.Size = new System.Drawing.Size(171, 28);
			this.radioButtonRectangle.TabIndex = 1;
			this.radioButtonRectangle.TabStop = true;
			this.radioButtonRectangle.Text = "Tracer un rectangle";
			this.radioButtonRectangle.UseVisualStyleBackColor = true;
			this.radioButtonRectangle.CheckedChanged += new System.EventHandler(this.RadioButtonRectangleCheckedChanged);
			// 
			// radioButtonElipse
			// 
			this.radioButtonElipse.Location = new System.Drawing.Point(21, 59);
			this.radioButtonElipse.Name = "radioButtonElipse";
			this.radioButtonElipse.Size = new System.Drawing.Size(171, 28);
			this.radioButtonElipse.TabIndex = 2;
			this.radioButtonElipse.TabStop = true;
			this.radioButtonElipse.Text = "Tracer une elipse";
			this.radioButtonElipse.UseVisualStyleBackColor = true;
			this.radioButtonElipse.CheckedChanged += new System.EventHandler(this.RadioButtonElipseCheckedChanged);
			// 
			// buttonEffacer
			// 
			this.buttonEffacer.Location = new System.Drawing.Point(631, 386);
			this.buttonEffacer.Name = "buttonEffacer";
			this.buttonEffacer.Size = new System.Drawing.Size(227, 62);
			this.buttonEffacer.TabIndex = 2;
			this.buttonEffacer.Text = "Tout effacer";
			this.buttonEffacer.UseVisualStyleBackColor = true;
			this.buttonEffacer.Click += new System.EventHandler(this.ButtonEffacerClick);
			// 
			// groupBoxForme
			// 
			this.groupBoxForme.Controls.Add(this.labelCouleur);
			this.groupBoxForme.Controls.Add(this.CouleurPanel);
			this.groupBoxForme.Controls.Add(this.radioButtonLigne);
			this.groupBoxForme.Controls.Add(this.radioButtonDeplacement);
			this.groupBoxForme.Controls.Add(this.radioButtonEffacer);
			this.groupBoxForme.Controls.Add(this.radioButtonElipse);
			this.groupBoxForme.Controls.Add(this.radioButtonRectangle);
			this.groupBoxForme.Location = new System.Drawing.Point(631, 33);
			this.groupBoxForme.Name = "groupBoxForme";
			this.groupBoxForme.Size = new System.Drawing.Size(227, 347);
			this.groupBoxForme.TabIndex = 1;
			this.groupBoxForme.TabStop = false;
			this.groupBoxForme.Text = "Action";
			// 
			// labelCouleur
			// 
			this.labelCouleur.AutoSize = true;
			this.labelCouleur.Location = new System.Drawing.Point(6, 330);
			this.labelCouleur.Name = "labelCouleur";
			this.labelCouleur.Size = new System.Drawing.Size(150, 15);
			this.labelCouleur.TabIndex = 0;
			this.labelCouleur.Text = "Couleur sélectionnée : Blue";
			// 
			// CouleurPanel
			// 
			this.CouleurPanel.BackColor = System.Drawing.Color.Blue;
			this.CouleurPanel.Location = new System.Drawing.Point(136, 330);
			this.CouleurPanel.Name = "CouleurPanel";
			this.CouleurPanel.Size = new System.Drawing.Size(90, 15);
			this.CouleurPanel.TabIndex = 0;
			// 
			// radioButtonLigne
			// 
			this.radioButtonLigne.Location = new System.Drawing.Point(21, 93);
			this.radioButtonLigne.Name = "radioButtonLigne";
			this.radioButtonLigne.Size = new System.Drawing.Size(154, 24);
			this.radioButtonLigne.TabIndex = 3;
			this.radioButtonLigne.TabStop = true;
			this.radioButtonLigne.Text = "Tracer une ligne";
			this.radioButtonLigne.UseVisualStyleBackColor = true;
			this.radioButtonLigne.CheckedChanged += new System.EventHandler(this.RadioButtonLigneCheckedChanged);
			// 
			// radioButtonDeplacement
			// 
			this.radioButtonDeplacement.Location = new System.Drawing.Point(21, 195);
			this.radioButtonDeplacement.Name = "radioButtonDeplacement";
			this.radioButtonDeplacement.Size = new System.Drawing.Size(104, 24);
			this.radioButtonDeplacement.TabIndex = 5;
			this.radioButtonDeplacement.TabStop = true;
			this.radioButtonDeplacement.Text = "Déplacement";
			this.radioButtonDeplacement.UseVisualStyleBackColor = true;
			this.radioButtonDeplacement.CheckedChanged += new System.EventHandler(this.RadioButtonDeplacementCheckedChanged);
			// 
			// radioButtonEffacer
			// 
			this.radioButtonEffacer.Location = new System.Drawing.Point(21, 164);
			this.radioButtonEffacer.Name = "radioButtonEffacer";
			this.radioButtonEffacer.Size = new System.Drawing.Size(104, 24);
			this.radioButtonEffacer.TabIndex = 4;
			this.radioButtonEffacer.TabStop = true;
			this.radioButtonEffacer.Text = "Effacement";
			this.radioButtonEffacer.UseVisualStyleBackColor = true;
			this.radioButtonEffacer.CheckedChanged += new System.EventHandler(this.RadioButtonEffacerCheckedChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fichierToolStripMenuItem,
			this.outilsToolStripMenuItem,
			this.toolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(870, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fichierToolStripMenuItem
			// 
			this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ouvrirToolStripMenuItem,
			this.enregistrerToolStripMenuItem,
			this.quitterToolStripMenuItem});
			this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
			this.fichierToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.fichierToolStripMenuItem.Text = "&Fichier";
			// 
			// ouvrirToolStripMenuItem
			// 
			this.ouvrirToolStripMenuItem.Name = "ouvrirToolStripMenuItem";
			this.ouvrirToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.ouvrirToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.ouvrirToolStripMenuItem.Text = "&Ouvrir";
			this.ouvrirToolStripMenuItem.Click += new System.EventHandler(this.OuvrirToolStripMenuItemClick);
			// 
			// enregistrerToolStripMenuItem
			// 
			this.enregistrerToolStripMenuItem.Name = "enregistrerToolStripMenuItem";
			this.enregistrerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.enregistrerToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.enregistrerToolStripMenuItem.Text = "&Enregistrer";
			this.enregistrerToolStripMenuItem.Click += new System.EventHandler(this.EnregistrerToolStripMenuItemClick);
			// 
			// quitterToolStripMenuItem
			// 
			this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
			this.quitterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.quitterToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.quitterToolStripMenuItem.Text = "&Quitter";
			this.quitterToolStripMenuItem.Click += new System.EventHandler(this.QuitterToolStripMenuItemClick);
			// 
			// outilsToolStripMenuItem
			// 
			this.outilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.changerLaCouleurToolStripMenuItem});
			this.outilsToolStripMenuItem.Name = "outilsToolStripMenuItem";
			this.outilsToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.outilsToolStripMenuItem.Text = "&Outils";
			// 
			// changerLaCouleurToolStripMenuItem
			// 
			this.changerLaCouleurToolStripMenuItem.Name = "changerLaCouleurToolStripMenuItem";
			this.changerLaCouleurToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.changerLaCouleurToolStripMenuItem.Text = "Changer la couleur...";
			this.changerLaCouleurToolStripMenuItem.Click += new System.EventHandler(this.ChangerLaCouleurToolStripMenuItemClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.àProposDeCeLogicielToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
			this.toolStripMenuItem1.Text = "&?";
			// 
			// àProposDeCeLogicielToolStripMenuItem
			// 
			this.àProposDeCeLogicielToolStripMenuItem.Name = "àProposDeCeLogicielToolStripMenuItem";
			this.àProposDeCeLogicielToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.àProposDeCeLogicielToolStripMenuItem.Text = "À propos de ce logiciel...";
			this.àProposDeCeLogicielToolStripMenuItem.Click += new System.EventHandler(this.ÀProposDeCeLogicielToolStripMenuItemClick);
			// 
			// EnregistrementDialog
			// 
			this.EnregistrementDialog.DefaultExt = "dessin";
			this.EnregistrementDialog.Filter = "Dessin|*.dessin";
			this.EnregistrementDialog.Title = "Enregistrer mon dessin sous...";
			// 
			// OuvrirDialog
			// 
			this.OuvrirDialog.DefaultExt = "dessin";
			this.OuvrirDialog.FileName = "*.dessin";
			this.OuvrirDialog.Filter = "Dessin|*.dessin";
			this.OuvrirDialog.Title = "Ouvrir un dessin...";
			// 
			// labelHorloge
			// 
			this.labelHorloge.AutoSize = true;
			this.labelHorloge.Location = new System.Drawing.Point(15, 455);
			this.labelHorloge.Name = "labelHorloge";
			this.labelHorloge.Size = new System.Drawing.Size(148, 15);
			this.labelHorloge.TabIndex = 3;
			this.labelHorloge.Text = "Chargement de l\'horloge...";
			// 
			// timerHorloge
			// 
			this.timerHorloge.Enabled = true;
			this.timerHorloge.Tick += new System.EventHandler(this.TimerHorlogeTick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(870, 480);
			this.Controls.Add(this.labelHorloge);
			this.Controls.Add(this.groupBoxForme);
			this.Controls.Add(this.buttonEffacer);
			this.Controls.Add(this.panelDessin);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "Dessin";
			this.groupBoxForme.ResumeLayout(false);
			this.groupBoxForme.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
