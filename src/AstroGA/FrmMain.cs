using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using AstroGA.My;

namespace AstroGA
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            Load += new EventHandler(FrmMain_Load);
            ActiveEtude = OptEtude;
            DS = new DataSet();
            NomBase = Application.StartupPath + "\\GeoLoc.mdb";
            CnxStr = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", NomBase);
            Cnx = new OleDbConnection(CnxStr);
            DtSaisie = new DsResult.DtInfosDataTable();
            Separateur = MyProject.Application.Culture.NumberFormat.NumberDecimalSeparator;
            NonSeparatur = (Separateur ?? "") == "." ? "," : ".";
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.CmbPays = new System.Windows.Forms.ComboBox();
            this.CmbDepartements = new System.Windows.Forms.ComboBox();
            this.LstVilles = new System.Windows.Forms.ListBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnQuitter = new System.Windows.Forms.Button();
            this.LblEteDeb = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.TxtLat = new System.Windows.Forms.TextBox();
            this.TxtLong = new System.Windows.Forms.TextBox();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.QuitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RevoirUnRésultatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChkHeureDEte = new System.Windows.Forms.CheckBox();
            this.GrpHeureDEte = new System.Windows.Forms.GroupBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.CmbDecallageHeure = new System.Windows.Forms.ComboBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.CmbHeure = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.CmbDebutMois = new System.Windows.Forms.ComboBox();
            this.CmbDebutJourSemaine = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.CmbDebutNombre = new System.Windows.Forms.ComboBox();
            this.DtpEtude = new System.Windows.Forms.DateTimePicker();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.FlpEtudes = new System.Windows.Forms.FlowLayoutPanel();
            this.OptEtude = new System.Windows.Forms.RadioButton();
            this.Label7 = new System.Windows.Forms.Label();
            this.TxtNomVille = new System.Windows.Forms.TextBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip1.SuspendLayout();
            this.GrpHeureDEte.SuspendLayout();
            this.FlpEtudes.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmbPays
            // 
            this.CmbPays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPays.FormattingEnabled = true;
            this.CmbPays.Location = new System.Drawing.Point(109, 70);
            this.CmbPays.Name = "CmbPays";
            this.CmbPays.Size = new System.Drawing.Size(139, 21);
            this.CmbPays.TabIndex = 0;
            // 
            // CmbDepartements
            // 
            this.CmbDepartements.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDepartements.FormattingEnabled = true;
            this.CmbDepartements.Location = new System.Drawing.Point(109, 99);
            this.CmbDepartements.Name = "CmbDepartements";
            this.CmbDepartements.Size = new System.Drawing.Size(139, 21);
            this.CmbDepartements.Sorted = true;
            this.CmbDepartements.TabIndex = 1;
            // 
            // LstVilles
            // 
            this.LstVilles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LstVilles.FormattingEnabled = true;
            this.LstVilles.Location = new System.Drawing.Point(11, 131);
            this.LstVilles.Name = "LstVilles";
            this.LstVilles.Size = new System.Drawing.Size(236, 407);
            this.LstVilles.TabIndex = 2;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 73);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(36, 13);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Pays :";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(9, 102);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(74, 13);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Département :";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(261, 128);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(74, 13);
            this.Label3.TabIndex = 8;
            this.Label3.Text = "Date d\'étude :";
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(789, 515);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 10;
            this.BtnOk.Text = "&Calcul";
            this.BtnOk.UseVisualStyleBackColor = true;
            // 
            // BtnQuitter
            // 
            this.BtnQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnQuitter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnQuitter.Location = new System.Drawing.Point(870, 515);
            this.BtnQuitter.Name = "BtnQuitter";
            this.BtnQuitter.Size = new System.Drawing.Size(75, 23);
            this.BtnQuitter.TabIndex = 11;
            this.BtnQuitter.Text = "&Quitter";
            this.BtnQuitter.UseVisualStyleBackColor = true;
            // 
            // LblEteDeb
            // 
            this.LblEteDeb.AutoSize = true;
            this.LblEteDeb.Location = new System.Drawing.Point(849, 132);
            this.LblEteDeb.Name = "LblEteDeb";
            this.LblEteDeb.Size = new System.Drawing.Size(39, 13);
            this.LblEteDeb.TabIndex = 12;
            this.LblEteDeb.Text = "Label5";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(588, 98);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(87, 13);
            this.Label5.TabIndex = 14;
            this.Label5.Text = "Longitude (Est-) :";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(261, 102);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(82, 13);
            this.Label6.TabIndex = 15;
            this.Label6.Text = "Latitude (Sud-) :";
            // 
            // TxtLat
            // 
            this.TxtLat.Location = new System.Drawing.Point(375, 95);
            this.TxtLat.Name = "TxtLat";
            this.TxtLat.Size = new System.Drawing.Size(207, 20);
            this.TxtLat.TabIndex = 16;
            // 
            // TxtLong
            // 
            this.TxtLong.Location = new System.Drawing.Point(681, 95);
            this.TxtLong.Name = "TxtLong";
            this.TxtLong.Size = new System.Drawing.Size(207, 20);
            this.TxtLong.TabIndex = 17;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FichierToolStripMenuItem,
            this.RevoirUnRésultatToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(957, 24);
            this.MenuStrip1.TabIndex = 18;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // FichierToolStripMenuItem
            // 
            this.FichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QuitterToolStripMenuItem});
            this.FichierToolStripMenuItem.Name = "FichierToolStripMenuItem";
            this.FichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.FichierToolStripMenuItem.Text = "&Fichier";
            // 
            // QuitterToolStripMenuItem
            // 
            this.QuitterToolStripMenuItem.Name = "QuitterToolStripMenuItem";
            this.QuitterToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.QuitterToolStripMenuItem.Text = "&Quitter";
            // 
            // RevoirUnRésultatToolStripMenuItem
            // 
            this.RevoirUnRésultatToolStripMenuItem.Name = "RevoirUnRésultatToolStripMenuItem";
            this.RevoirUnRésultatToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
            this.RevoirUnRésultatToolStripMenuItem.Text = "Revoir un résultat";
            // 
            // ChkHeureDEte
            // 
            this.ChkHeureDEte.AutoSize = true;
            this.ChkHeureDEte.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChkHeureDEte.Location = new System.Drawing.Point(264, 151);
            this.ChkHeureDEte.Name = "ChkHeureDEte";
            this.ChkHeureDEte.Size = new System.Drawing.Size(159, 17);
            this.ChkHeureDEte.TabIndex = 24;
            this.ChkHeureDEte.Text = "Ce pays utilise l\'heure d\'été :";
            this.ChkHeureDEte.UseVisualStyleBackColor = true;
            // 
            // GrpHeureDEte
            // 
            this.GrpHeureDEte.Controls.Add(this.Label11);
            this.GrpHeureDEte.Controls.Add(this.CmbDecallageHeure);
            this.GrpHeureDEte.Controls.Add(this.Label10);
            this.GrpHeureDEte.Controls.Add(this.CmbHeure);
            this.GrpHeureDEte.Controls.Add(this.Label9);
            this.GrpHeureDEte.Controls.Add(this.Label8);
            this.GrpHeureDEte.Controls.Add(this.CmbDebutMois);
            this.GrpHeureDEte.Controls.Add(this.CmbDebutJourSemaine);
            this.GrpHeureDEte.Controls.Add(this.Label4);
            this.GrpHeureDEte.Controls.Add(this.CmbDebutNombre);
            this.GrpHeureDEte.Location = new System.Drawing.Point(264, 174);
            this.GrpHeureDEte.Name = "GrpHeureDEte";
            this.GrpHeureDEte.Size = new System.Drawing.Size(678, 109);
            this.GrpHeureDEte.TabIndex = 23;
            this.GrpHeureDEte.TabStop = false;
            this.GrpHeureDEte.Text = "Paramétrage de l\'heure d\'été (DST)";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(415, 46);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(50, 13);
            this.Label11.TabIndex = 28;
            this.Label11.Text = "heures(s)";
            // 
            // CmbDecallageHeure
            // 
            this.CmbDecallageHeure.FormattingEnabled = true;
            this.CmbDecallageHeure.Location = new System.Drawing.Point(342, 42);
            this.CmbDecallageHeure.Name = "CmbDecallageHeure";
            this.CmbDecallageHeure.Size = new System.Drawing.Size(66, 21);
            this.CmbDecallageHeure.TabIndex = 27;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(259, 46);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(76, 13);
            this.Label10.TabIndex = 26;
            this.Label10.Text = "Décallage de :";
            // 
            // CmbHeure
            // 
            this.CmbHeure.FormattingEnabled = true;
            this.CmbHeure.Location = new System.Drawing.Point(132, 39);
            this.CmbHeure.Name = "CmbHeure";
            this.CmbHeure.Size = new System.Drawing.Size(65, 21);
            this.CmbHeure.TabIndex = 25;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(107, 42);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(19, 13);
            this.Label9.TabIndex = 24;
            this.Label9.Text = "à :";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(383, 16);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(25, 13);
            this.Label8.TabIndex = 23;
            this.Label8.Text = "de :";
            // 
            // CmbDebutMois
            // 
            this.CmbDebutMois.FormattingEnabled = true;
            this.CmbDebutMois.Location = new System.Drawing.Point(414, 13);
            this.CmbDebutMois.Name = "CmbDebutMois";
            this.CmbDebutMois.Size = new System.Drawing.Size(120, 21);
            this.CmbDebutMois.TabIndex = 22;
            // 
            // CmbDebutJourSemaine
            // 
            this.CmbDebutJourSemaine.FormattingEnabled = true;
            this.CmbDebutJourSemaine.Location = new System.Drawing.Point(259, 13);
            this.CmbDebutJourSemaine.Name = "CmbDebutJourSemaine";
            this.CmbDebutJourSemaine.Size = new System.Drawing.Size(120, 21);
            this.CmbDebutJourSemaine.TabIndex = 22;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(9, 16);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(117, 13);
            this.Label4.TabIndex = 20;
            this.Label4.Text = "Début de l\'heure d\'été :";
            // 
            // CmbDebutNombre
            // 
            this.CmbDebutNombre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDebutNombre.FormattingEnabled = true;
            this.CmbDebutNombre.Location = new System.Drawing.Point(132, 13);
            this.CmbDebutNombre.Name = "CmbDebutNombre";
            this.CmbDebutNombre.Size = new System.Drawing.Size(121, 21);
            this.CmbDebutNombre.TabIndex = 21;
            // 
            // DtpEtude
            // 
            this.DtpEtude.Location = new System.Drawing.Point(375, 125);
            this.DtpEtude.Name = "DtpEtude";
            this.DtpEtude.Size = new System.Drawing.Size(307, 20);
            this.DtpEtude.TabIndex = 22;
            // 
            // BtnAdd
            // 
            this.BtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAdd.Location = new System.Drawing.Point(813, 37);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(132, 23);
            this.BtnAdd.TabIndex = 26;
            this.BtnAdd.Text = "Etude supplémentaire";
            this.BtnAdd.UseVisualStyleBackColor = true;
            // 
            // FlpEtudes
            // 
            this.FlpEtudes.Controls.Add(this.OptEtude);
            this.FlpEtudes.Location = new System.Drawing.Point(15, 37);
            this.FlpEtudes.Name = "FlpEtudes";
            this.FlpEtudes.Size = new System.Drawing.Size(795, 27);
            this.FlpEtudes.TabIndex = 29;
            // 
            // OptEtude
            // 
            this.OptEtude.Appearance = System.Windows.Forms.Appearance.Button;
            this.OptEtude.AutoSize = true;
            this.OptEtude.Checked = true;
            this.OptEtude.Location = new System.Drawing.Point(3, 3);
            this.OptEtude.Name = "OptEtude";
            this.OptEtude.Size = new System.Drawing.Size(82, 23);
            this.OptEtude.TabIndex = 31;
            this.OptEtude.TabStop = true;
            this.OptEtude.Text = "RadioButton1";
            this.OptEtude.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(264, 73);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(32, 13);
            this.Label7.TabIndex = 30;
            this.Label7.Text = "Ville :";
            // 
            // TxtNomVille
            // 
            this.TxtNomVille.Location = new System.Drawing.Point(375, 69);
            this.TxtNomVille.Name = "TxtNomVille";
            this.TxtNomVille.Size = new System.Drawing.Size(208, 20);
            this.TxtNomVille.TabIndex = 31;
            // 
            // FrmMain
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnQuitter;
            this.ClientSize = new System.Drawing.Size(957, 545);
            this.ControlBox = false;
            this.Controls.Add(this.TxtNomVille);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.FlpEtudes);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.CmbPays);
            this.Controls.Add(this.ChkHeureDEte);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.TxtLong);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.GrpHeureDEte);
            this.Controls.Add(this.TxtLat);
            this.Controls.Add(this.LblEteDeb);
            this.Controls.Add(this.DtpEtude);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.BtnQuitter);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.CmbDepartements);
            this.Controls.Add(this.LstVilles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "FrmMain";
            this.Text = "ASTROG";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.GrpHeureDEte.ResumeLayout(false);
            this.GrpHeureDEte.PerformLayout();
            this.FlpEtudes.ResumeLayout(false);
            this.FlpEtudes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.ComboBox CmbPays
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbPays;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_SelectedIndexChanged = CmbPays_SelectedIndexChanged;
                if (_CmbPays != null)
                {
                    _CmbPays.SelectedIndexChanged -= value_SelectedIndexChanged;
                }

                _CmbPays = value;
                if (_CmbPays != null)
                {
                    _CmbPays.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ComboBox _CmbPays;

        internal virtual System.Windows.Forms.ComboBox CmbDepartements
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbDepartements;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_SelectedIndexChanged = CmbDepartements_SelectedIndexChanged;
                if (_CmbDepartements != null)
                {
                    _CmbDepartements.SelectedIndexChanged -= value_SelectedIndexChanged;
                }

                _CmbDepartements = value;
                if (_CmbDepartements != null)
                {
                    _CmbDepartements.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ComboBox _CmbDepartements;

        internal virtual System.Windows.Forms.ListBox LstVilles
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LstVilles;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_SelectedIndexChanged = LstVilles_SelectedIndexChanged;
                if (_LstVilles != null)
                {
                    _LstVilles.SelectedIndexChanged -= value_SelectedIndexChanged;
                }

                _LstVilles = value;
                if (_LstVilles != null)
                {
                    _LstVilles.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ListBox _LstVilles;

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Button BtnOk
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BtnOk;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = BtnOk_Click;
                if (_BtnOk != null)
                {
                    _BtnOk.Click -= value_Click;
                }

                _BtnOk = value;
                if (_BtnOk != null)
                {
                    _BtnOk.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _BtnOk;

        internal virtual System.Windows.Forms.Button BtnQuitter
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BtnQuitter;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = BtnQuitter_Click;
                if (_BtnQuitter != null)
                {
                    _BtnQuitter.Click -= value_Click;
                }

                _BtnQuitter = value;
                if (_BtnQuitter != null)
                {
                    _BtnQuitter.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _BtnQuitter;

        internal virtual System.Windows.Forms.Label LblEteDeb
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LblEteDeb;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LblEteDeb = value;
            }
        }

        private System.Windows.Forms.Label _LblEteDeb;

        internal virtual System.Windows.Forms.Label Label5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.Label _Label5;

        internal virtual System.Windows.Forms.Label Label6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private System.Windows.Forms.Label _Label6;

        internal virtual System.Windows.Forms.TextBox TxtLat
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TxtLat;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtLat = value;
            }
        }

        private System.Windows.Forms.TextBox _TxtLat;

        internal virtual System.Windows.Forms.TextBox TxtLong
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TxtLong;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtLong = value;
            }
        }

        private System.Windows.Forms.TextBox _TxtLong;

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MenuStrip1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuStrip1 = value;
            }
        }

        private System.Windows.Forms.MenuStrip _MenuStrip1;

        internal virtual System.Windows.Forms.ToolStripMenuItem FichierToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _FichierToolStripMenuItem;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FichierToolStripMenuItem = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _FichierToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem QuitterToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _QuitterToolStripMenuItem;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = QuitterToolStripMenuItem_Click;
                if (_QuitterToolStripMenuItem != null)
                {
                    _QuitterToolStripMenuItem.Click -= value_Click;
                }

                _QuitterToolStripMenuItem = value;
                if (_QuitterToolStripMenuItem != null)
                {
                    _QuitterToolStripMenuItem.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _QuitterToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem RevoirUnRésultatToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _RevoirUnRésultatToolStripMenuItem;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = RevoirUnRésultatToolStripMenuItem_Click;
                if (_RevoirUnRésultatToolStripMenuItem != null)
                {
                    _RevoirUnRésultatToolStripMenuItem.Click -= value_Click;
                }

                _RevoirUnRésultatToolStripMenuItem = value;
                if (_RevoirUnRésultatToolStripMenuItem != null)
                {
                    _RevoirUnRésultatToolStripMenuItem.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _RevoirUnRésultatToolStripMenuItem;

        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.ComboBox CmbDebutNombre
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbDebutNombre;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CmbDebutNombre = value;
            }
        }

        private System.Windows.Forms.ComboBox _CmbDebutNombre;

        internal virtual System.Windows.Forms.DateTimePicker DtpEtude
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DtpEtude;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_ValueChanged = DtpEtude_ValueChanged;
                if (_DtpEtude != null)
                {
                    _DtpEtude.ValueChanged -= value_ValueChanged;
                }

                _DtpEtude = value;
                if (_DtpEtude != null)
                {
                    _DtpEtude.ValueChanged += value_ValueChanged;
                }
            }
        }

        private System.Windows.Forms.DateTimePicker _DtpEtude;

        internal virtual System.Windows.Forms.GroupBox GrpHeureDEte
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GrpHeureDEte;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GrpHeureDEte = value;
            }
        }

        private System.Windows.Forms.GroupBox _GrpHeureDEte;

        internal virtual System.Windows.Forms.ComboBox CmbDebutMois
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbDebutMois;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CmbDebutMois = value;
            }
        }

        private System.Windows.Forms.ComboBox _CmbDebutMois;

        internal virtual System.Windows.Forms.CheckBox ChkHeureDEte
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ChkHeureDEte;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ChkHeureDEte = value;
            }
        }

        private System.Windows.Forms.CheckBox _ChkHeureDEte;

        internal virtual System.Windows.Forms.ComboBox CmbDebutJourSemaine
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbDebutJourSemaine;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CmbDebutJourSemaine = value;
            }
        }

        private System.Windows.Forms.ComboBox _CmbDebutJourSemaine;

        internal virtual System.Windows.Forms.Label Label9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label9;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        private System.Windows.Forms.Label _Label9;

        internal virtual System.Windows.Forms.Label Label8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label8;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        private System.Windows.Forms.Label _Label8;

        internal virtual System.Windows.Forms.ComboBox CmbHeure
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbHeure;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CmbHeure = value;
            }
        }

        private System.Windows.Forms.ComboBox _CmbHeure;

        internal virtual System.Windows.Forms.ComboBox CmbDecallageHeure
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CmbDecallageHeure;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CmbDecallageHeure = value;
            }
        }

        private System.Windows.Forms.ComboBox _CmbDecallageHeure;

        internal virtual System.Windows.Forms.Label Label10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label10;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        private System.Windows.Forms.Label _Label10;

        internal virtual System.Windows.Forms.Label Label11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label11;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        private System.Windows.Forms.Label _Label11;

        internal virtual System.Windows.Forms.Button BtnAdd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BtnAdd;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = BtnAdd_Click;
                if (_BtnAdd != null)
                {
                    _BtnAdd.Click -= value_Click;
                }

                _BtnAdd = value;
                if (_BtnAdd != null)
                {
                    _BtnAdd.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _BtnAdd;

        internal virtual System.Windows.Forms.FlowLayoutPanel FlpEtudes
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _FlpEtudes;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FlpEtudes = value;
            }
        }

        private System.Windows.Forms.FlowLayoutPanel _FlpEtudes;

        internal virtual System.Windows.Forms.RadioButton OptEtude
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OptEtude;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = OptEtude_Click;
                if (_OptEtude != null)
                {
                    _OptEtude.Click -= value_Click;
                }

                _OptEtude = value;
                if (_OptEtude != null)
                {
                    _OptEtude.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.RadioButton _OptEtude;

        internal virtual System.Windows.Forms.Label Label7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        private System.Windows.Forms.Label _Label7;

        internal virtual System.Windows.Forms.TextBox TxtNomVille
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TxtNomVille;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_TextChanged = TxtNomVille_TextChanged;
                if (_TxtNomVille != null)
                {
                    _TxtNomVille.TextChanged -= value_TextChanged;
                }

                _TxtNomVille = value;
                if (_TxtNomVille != null)
                {
                    _TxtNomVille.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.TextBox _TxtNomVille;

        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolTip1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolTip1 = value;
            }
        }

        private System.Windows.Forms.ToolTip _ToolTip1;
        private RadioButton ActiveEtude;
        private DataSet DS;
        private string NomBase;
        private string CnxStr;
        private OleDbConnection Cnx;
        private DataTable TblPays;
        private DataTable TblDepartements;
        private DataTable TblVilles;
        private DataRelation RelPaysDep;
        private DataRelation RelDepVille;
        private DsResult.DtInfosDataTable DtSaisie;
        private DsResult.DtInfosRow DRSaisie;
        private string Separateur;
        private string NonSeparatur;

        private void FrmMain_Load(object sender, EventArgs e)
        {
            DRSaisie = DtSaisie.NewDtInfosRow();
            DtSaisie.Rows.Add(DRSaisie);
            OptEtude.Tag = DRSaisie;
            ActiveEtude = OptEtude;
            OleDbDataAdapter DA;
            string Sql = "SELECT * FROM TblPays";
            DA = new OleDbDataAdapter(Sql, Cnx);
            DA.Fill(DS, "TblPays");
            TblPays = DS.Tables["TblPays"];
            Sql = "SELECT * FROM TblDepartements";
            DA = new OleDbDataAdapter(Sql, Cnx);
            DA.Fill(DS, "TblDepartements");
            TblDepartements = DS.Tables["TblDepartements"];
            Sql = "SELECT * FROM TblVilles";
            DA = new OleDbDataAdapter(Sql, Cnx);
            DA.Fill(DS, "TblVilles");
            TblVilles = DS.Tables["TblVilles"];
            CmbPays.DataSource = TblPays.DefaultView;
            CmbPays.DisplayMember = "PkIdPays";
            CmbPays.ValueMember = "PkIdPays";
            CmbDepartements.DataSource = TblDepartements.DefaultView;
            CmbDepartements.DisplayMember = "Departement";
            CmbDepartements.ValueMember = "PkIdDepartement";
            LstVilles.DisplayMember = "Ville";
            LstVilles.DataSource = TblVilles.DefaultView;
            if (HeureDEte(DtpEtude.Value))
            {
                LblEteDeb.Text = "Heure d'été";
            }
            else
            {
                LblEteDeb.Text = "Heure d'hiver";
            }
        }

        private void CmbPays_SelectedIndexChanged(object sender, EventArgs e)
        {
            var RV = (DataRowView)CmbPays.SelectedItem;
            TblDepartements.DefaultView.RowFilter = string.Format("FkIdPays='{0}'", RV["PkIdPays"].ToString().Replace("'", "''"));
        }

        private void CmbDepartements_SelectedIndexChanged(object sender, EventArgs e)
        {
            var RV = (DataRowView)CmbDepartements.SelectedItem;
            TblVilles.DefaultView.RowFilter = string.Format("FkIdDepartement='{0}'", RV?["PkIdDepartement"].ToString().Replace("'", "''"));
            try
            {
                LstVilles_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
            }
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (!VerifNumerique())
                return;
            ValideEnregistrementCourrant();
            // Balayage de la collection
            string Etudes = "";
            foreach (RadioButton Ctrl in FlpEtudes.Controls)
            {
                Traitement((DsResult.DtInfosRow)Ctrl.Tag);
                Etudes += Ctrl.Text + ",";
            }
            // Excution 
            MyProject.Forms.FrmVisu.Fichiers = Etudes;
            MyProject.Forms.FrmVisu.ShowDialog();
        }

        public void Traitement(DsResult.DtInfosRow DR)
        {
            DateTime Dt = DR.DtEtude;
            string Fichier = Application.StartupPath + "\\Entree" + DR.Ville + ".txt";
            // Création de Fichier en entrée
            var Attendu = new StreamWriter(Fichier, false);
            // Ligne 1 Coordonnées
            var s = "LAT(DD.MMSS,SUD=-)=    {0}\tLONG(DD.MMSS,EAST=-)=\t{1}\tTZ(PAris=+1)=\t{2}\t{3}.";
            var ss = string.Format(s, DR.Latitude.ToString().Replace(",", "."), DR.Longitude.ToString().Replace(",", "."), 1, DR.Ville);
            Attendu.WriteLine(ss);
            // Deuxième ligne Dates Echantillonage
            Attendu.WriteLine("Dates\theures locales\tete=1 hiver=0");
            int HEte;
            if (HeureDEte(Dt))
                HEte = 1;
            else
                HEte = 0;
            int j = 0;
            do
            {
                ss = Dt.ToString("yyyyMMdd") + "\t" + j + "\t" + HEte;
                Attendu.WriteLine(ss);
                j += 1;
            }
            while (j <= 23);
            Dt = DateAndTime.DateAdd("d", 1d, Dt);
            Attendu.Close();
            // Traitement des échantillons
            string Args = "\"" + Fichier + "\" \"" + Application.StartupPath + "\\" + DR.Ville.Trim() + "-" + DR.DtEtude.ToString("yyyyMMdd") + ".txt\"";
            var Proc = new Process();
            Proc.StartInfo.FileName = "AstroG32.exe";
            Proc.StartInfo.Arguments = Args;
            Proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Proc.Start();
            // Attention attenre la fin avant de continuer
            Proc.WaitForExit();
            Proc.Close();
            File.Delete(Fichier);
        } // Traitemnet

        public bool HeureDEte(DateTime DtRef)
        {
            DateTime DebDts, FinDts;
            double Ecart;
            int n;
            n = DateAndTime.DatePart(DateInterval.Weekday, new DateTime(DtRef.Year, 3, 31), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
            Ecart = 1 - n;
            DebDts = DateAndTime.DateAdd("d", Ecart, new DateTime(DtRef.Year, 3, 31));
            n = DateAndTime.DatePart(DateInterval.Weekday, new DateTime(DtRef.Year, 10, 31), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
            Ecart = 1 - n;
            FinDts = DateAndTime.DateAdd("d", Ecart, new DateTime(DtRef.Year, 10, 31));
            return DateTime.Compare(DtRef, DebDts) >= 0 & DateTime.Compare(DtRef, FinDts) < 0;
        }

        private void LstVilles_SelectedIndexChanged(object sender, EventArgs e)
        {
            var RV = (DataRowView)LstVilles.SelectedItem;
            if (RV != null)
            {
                TxtLat.Text = RV["Latitude"].ToString();
                TxtLong.Text = RV["Longitude"].ToString();
                TxtNomVille.Text = LstVilles.Text;
            }
        }

        public void NommeEtude()
        {
            if (ActiveEtude != null)
            {
                ActiveEtude.Text = TxtNomVille.Text.Trim() + "-" + DtpEtude.Value.ToString("yyyyMMdd");
                ToolTip1.SetToolTip(ActiveEtude, ActiveEtude.Text);
            }
        }

        private void QuitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RevoirUnRésultatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Dlg = new OpenFileDialog();
            Dlg.Filter = "Résultats (*.txt)|*.txt";
            if (Dlg.ShowDialog() != DialogResult.OK)
                return;
            // Nom du résultat à partir du dernier '\', comme RemplitDS.
            string Fichier = Dlg.FileName.Substring(Dlg.FileName.LastIndexOf("\\") + 1);
            MyProject.Forms.FrmVisu.Fichiers = Fichier.Substring(0, Fichier.LastIndexOf(".")) + ",";
            MyProject.Forms.FrmVisu.ShowDialog();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (!VerifNumerique())
                return;
            ValideEnregistrementCourrant();
            DRSaisie = DtSaisie.NewDtInfosRow();
            DtSaisie.Rows.Add(DRSaisie);
            var C = new RadioButton();
            C.Appearance = Appearance.Button;
            C.Click += OptEtude_Click;
            C.Text = "Etude n°" + FlpEtudes.Controls.Count;
            C.Tag = DRSaisie;
            FlpEtudes.Controls.Add(C);
            C.Visible = true;
            C.Checked = true;
            ActiveEtude = C;
        }

        public void ValideEnregistrementCourrant()
        {
            DsResult.DtInfosRow DR = DRSaisie;
            DR.Latitude = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(TxtLat.Text);
            DR.Longitude = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(TxtLong.Text);
            DR.DtEtude = DtpEtude.Value;
            DR.Ville = TxtNomVille.Text;
            DR.Pays = CmbPays.Text;
            DR.Departement = CmbDepartements.Text;
            DR.Etude = ActiveEtude.Text;
            NommeEtude();
            ActiveEtude.Tag = DRSaisie;
        }

        public void ChargeEnreg()
        {
            DsResult.DtInfosRow DR = DRSaisie;
            TxtLat.Text = DR.Latitude.ToString();
            TxtLong.Text = DR.Longitude.ToString();
            DtpEtude.Value = DR.DtEtude;
            CmbPays.SelectedIndex = CmbPays.FindStringExact(DR.Pays);
            CmbDepartements.SelectedIndex = CmbDepartements.FindStringExact(DR.Departement);
            LstVilles.SelectedIndex = LstVilles.FindStringExact(DR.Ville);
            // Les listes ont remis le lieu de leur ville : on remet celui de l'étude.
            TxtLat.Text = DR.Latitude.ToString();
            TxtLong.Text = DR.Longitude.ToString();
            TxtNomVille.Text = DR.Ville;
        }

        private void DtpEtude_ValueChanged(object sender, EventArgs e)
        {
            NommeEtude();
        }

        private void OptEtude_Click(object sender, EventArgs e)
        {
            if (!VerifNumerique())
            {
                ActiveEtude.Checked = true;
                return;
            }
            ValideEnregistrementCourrant();
            ActiveEtude = (RadioButton)sender;
            DRSaisie = (DsResult.DtInfosRow)ActiveEtude.Tag;
            ChargeEnreg();
        }


        /// <summary>
        /// Vérif la saisie correspond à des nombres.
        /// </summary>
        public bool VerifNumerique()
        {
            double X = 0;
            // Gestion des points et des virgules.
            TxtLat.Text = TxtLat.Text.Replace(NonSeparatur, Separateur).Replace(" ", "");
            TxtLong.Text = TxtLong.Text.Replace(NonSeparatur, Separateur).Replace(" ", "");
            try
            {
                X = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(TxtLat.Text);
                X = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(TxtLong.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Longitude ou Latitude non numérique" + "Veuillez resaisir l'entrée", "Erreur de saisie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void TxtNomVille_TextChanged(object sender, EventArgs e)
        {
            NommeEtude();
        }
    }
}
