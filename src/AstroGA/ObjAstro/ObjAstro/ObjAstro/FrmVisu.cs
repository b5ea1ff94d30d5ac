using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AstroGA
{
    [DesignerGenerated()]
    public partial class FrmVisu : Form
    {

        [System.Runtime.CompilerServices.AccessedThroughProperty("DataSet1")]
        private DataSet _DataSet1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("CRViewer")]
        private CrystalDecisions.Windows.Forms.CrystalReportViewer _CRViewer;

        public string Fichiers;
        private string Separateur;
        private DsResult Ds;

        public FrmVisu()
        {

            // Cet appel est requis par le Concepteur Windows Form.
            InitializeComponent();

            Load += FrmVisu_Load;

            Fichiers = "";
            Ds = new DsResult();
        }

        //Form remplace la méthode Dispose pour nettoyer la liste des composants.
        [DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.DataSet1 = new DataSet();
            this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)this.DataSet1).BeginInit();
            this.SuspendLayout();
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "NewDataSet";
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRViewer.Location = new System.Drawing.Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.SelectionFormula = "";
            this.CRViewer.Size = new System.Drawing.Size(825, 478);
            this.CRViewer.TabIndex = 0;
            this.CRViewer.ViewTimeSelectionFormula = "";
            // 
            // FrmVisu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 478);
            this.Controls.Add(this.CRViewer);
            this.Name = "FrmVisu";
            this.Text = "Résultat";
            ((System.ComponentModel.ISupportInitialize)this.DataSet1).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual DataSet DataSet1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DataSet1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _DataSet1 = value;
            }
        }

        internal virtual CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CRViewer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _CRViewer = value;
            }
        }

        private void FrmVisu_Load(object sender, System.EventArgs e)
        {
            RptResultat Rpt;
            string[] Chaine = Fichiers.Split(Convert.ToChar(","));
            Ds.DtInfos.Rows.Clear();
            Ds.DtDatas.Rows.Clear();
            for (int i = 0; i <= Chaine.Length - 2; i++)
            {
                RemplitDS(Application.StartupPath + "\\" + Chaine[i] + ".txt", i);
            }

            Rpt = new RptResultat();
            Rpt.SetDataSource(Ds);
            CRViewer.ReportSource = Rpt;
            CRViewer.Show();
        }

        public void RemplitDS(string Fichier, int Compteur)
        {
            Separateur = My.MyProject.Application.Culture.NumberFormat.NumberDecimalSeparator;
            string NomEtude;
            AstroGA.DsResult.DtInfosRow DrI;
            string Ch;
            StreamReader FichierATraiter = new StreamReader(Fichier);
            Ch = "";
            string chaine = "";
            string LigneCoord = "";
            try
            {
                chaine = FichierATraiter.ReadLine();
                LigneCoord = FichierATraiter.ReadLine() ?? throw new EndOfStreamException();
            }
            catch
            {
                FichierATraiter.Close();
                MessageBox.Show("Le ficher n'est pas au bon format.\r\nImpossible de l'ouvrir", "Mauvais format", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string[] Tb = LigneCoord.Replace(".", Separateur).Split(Convert.ToChar("\t"));    //le string Ch est coupé pour y recupérer chaque donnée
            DrI = (AstroGA.DsResult.DtInfosRow)Ds.DtInfos.NewRow();
            DrI.Ville = Tb[6].Trim();
            DrI.Latitude = Conversions.ToDouble(Tb[1]);
            DrI.Longitude = Conversions.ToDouble(Tb[3]);
            DrI.TimeZone = Conversions.ToInteger(Tb[5]);
            NomEtude = Fichier.Substring(Fichier.LastIndexOf("\\") + 1);
            NomEtude = Compteur.ToString() + "-" + NomEtude.Substring(0, NomEtude.LastIndexOf("."));
            string DateEtude = NomEtude.Substring(NomEtude.Length - 8);
            DrI.DtEtude = new DateTime(Conversions.ToInteger(DateEtude.Substring(0, 4)), Conversions.ToInteger(DateEtude.Substring(4, 2)), Conversions.ToInteger(DateEtude.Substring(6, 2)));
            DrI.Etude = NomEtude;
            Ds.DtInfos.Rows.Add(DrI);
            Ch = FichierATraiter.ReadLine();
            Ch = FichierATraiter.ReadLine();
            Ch = FichierATraiter.ReadLine();
            Ch = FichierATraiter.ReadLine();
            while (!(Ch == null))
            {
                if (Ch != "")
                {
                    Tb = Ch.Replace(".", Separateur).Split(Convert.ToChar("\t"));
                    // les variables sont remplie à partir du string Ch
                    AstroGA.DsResult.DtDatasRow DrData;
                    DrData = (AstroGA.DsResult.DtDatasRow)Ds.DtDatas.NewRow();
                    DrData.Etude = NomEtude;
                    DrData.Heure = Conversions.ToInteger(Tb[1]);
                    DrData.F = Conversions.ToDouble(Tb[2]);
                    DrData.Az = Conversions.ToDouble(Tb[3]);
                    DrData.Alt = Conversions.ToDouble(Tb[4]);
                    DrData.FZ = Conversions.ToDouble(Tb[5]);
                    DrData.FX = Conversions.ToDouble(Tb[6]);
                    DrData.FY = Conversions.ToDouble(Tb[7]);
                    Ds.DtDatas.Rows.Add(DrData);
                }
                Ch = FichierATraiter.ReadLine();
            }
            FichierATraiter.Close();
        }
    }




}
