using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AstroGA.My;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AstroGA.Tests
{
    public class FrmMainTests
    {
        private static FrmMain Ouvre()
        {
            var Frm = new FrmMain();
            Frm.Show();
            return Frm;
        }

        private static void ChoisitVille(FrmMain Frm, string Pays, string Departement, string Ville)
        {
            Frm.CmbPays.SelectedIndex = Frm.CmbPays.FindStringExact(Pays);
            Frm.CmbDepartements.SelectedIndex = Frm.CmbDepartements.FindStringExact(Departement);
            Frm.LstVilles.SelectedIndex = Frm.LstVilles.FindStringExact(Ville);
        }

        private static string[] Noms(System.Collections.IList Items, string Colonne)
        {
            var R = new string[Items.Count];
            for (int i = 0; i < Items.Count; i++)
                R[i] = ((DataRowView)Items[i])[Colonne].ToString();
            return R;
        }

        // Calcul comme l'utilisateur : FrmVisu est fermée dès qu'elle est chargée, ses données gardées.
        private static DsResult Calcul(FrmMain Frm)
        {
            foreach (Control Etude in Frm.FlpEtudes.Controls)
                File.Delete(Application.StartupPath + "\\" + Etude.Text + ".txt");
            DsResult Ds = null;
            FrmVisu Visu = MyProject.Forms.FrmVisu;
            EventHandler Vu = (s, e) =>
            {
                Ds = (DsResult)((ReportDocument)Visu.CRViewer.ReportSource).DataSource;
                Visu.BeginInvoke((Action)Visu.Close);
            };
            Visu.Load += Vu;
            Frm.BtnOk.PerformClick();
            Visu.Load -= Vu;
            return Ds;
        }

        private static double Alt(DsResult Ds, string Etude, int Heure)
        {
            return (double)Ds.DtDatas.Select(string.Format("Etude = '{0}' AND Heure = {1}", Etude, Heure))[0]["Alt"];
        }

        [Fact]
        public void DemarrageRemplitLesListesDepuisGeoLoc()
        {
            using (var Frm = Ouvre())
            {
                Assert.Equal("ASTROG", Frm.Text);
                Assert.Equal(3, Frm.CmbPays.Items.Count);
                Assert.Equal("France", Frm.CmbPays.Text);
                Assert.True(Frm.CmbDepartements.Items.Count > 0);
                Assert.True(Frm.LstVilles.Items.Count > 0);
                Assert.Equal(Frm.HeureDEte(Frm.DtpEtude.Value) ? "Heure d'été" : "Heure d'hiver", Frm.LblEteDeb.Text);
            }
        }

        [Fact]
        public void ChoixDuLieuFiltreLesListesEtNommeLEtude()
        {
            using (var Frm = Ouvre())
            {
                Assert.Equal(((DataRowView)Frm.LstVilles.SelectedItem)["Ville"], Frm.TxtNomVille.Text);
                Frm.DtpEtude.Value = new DateTime(2026, 12, 21);
                Frm.CmbPays.SelectedIndex = Frm.CmbPays.FindStringExact("Suisse");
                Assert.Equal(new[] { "Genève", "Vaud" }, Noms(Frm.CmbDepartements.Items, "Departement"));
                Frm.CmbDepartements.SelectedIndex = Frm.CmbDepartements.FindStringExact("Vaud");
                Assert.Equal(new[] { "Lausanne", "Montreux" }, Noms(Frm.LstVilles.Items, "Ville"));
                Frm.LstVilles.SelectedIndex = Frm.LstVilles.FindStringExact("Montreux");
                Assert.Equal("Montreux", Frm.TxtNomVille.Text);
                Assert.Equal("46.2553", Frm.TxtLat.Text);
                Assert.Equal("-6.5446", Frm.TxtLong.Text);
                Assert.Equal("Montreux-20261221", Frm.OptEtude.Text);
            }
        }

        [Fact]
        public void CalculDonneLesVingtQuatreHeuresDeLEtude()
        {
            using (var Frm = Ouvre())
            {
                ChoisitVille(Frm, "France", "Rhône", "Lyon");
                Frm.DtpEtude.Value = new DateTime(2026, 12, 21);
                DsResult Ds = Calcul(Frm);
                Assert.Equal("Lyon", ((DataRow)Assert.Single(Ds.DtInfos.Rows))["Ville"]);
                Assert.Equal(24, Ds.DtDatas.Rows.Count);
                Assert.True(Alt(Ds, "0-Lyon-20261221", 12) > 0);
                Assert.True(Alt(Ds, "0-Lyon-20261221", 0) < 0);

                // Un lieu saisi : son nom, sa latitude et sa longitude.
                Frm.TxtNomVille.Text = "Refuge";
                Frm.TxtLat.Text = "45.5000";
                Frm.TxtLong.Text = "-6.3000";
                Ds = Calcul(Frm);
                Assert.Equal("Refuge", ((DataRow)Assert.Single(Ds.DtInfos.Rows))["Ville"]);
                Assert.Equal(45.5, (double)Ds.DtInfos.Rows[0]["Latitude"], 4);
                Assert.Equal(24, Ds.DtDatas.Rows.Count);
            }
        }

        [Fact]
        public void EtudesSupplementairesGardentLeursSaisiesEtSontToutesCalculees()
        {
            using (var Frm = Ouvre())
            {
                ChoisitVille(Frm, "France", "Rhône", "Lyon");
                Frm.DtpEtude.Value = new DateTime(2026, 6, 21);
                Frm.BtnAdd.PerformClick();
                var Etude2 = (RadioButton)Frm.FlpEtudes.Controls[1];
                ChoisitVille(Frm, "Belgique", "Liège", "Spa");
                Frm.DtpEtude.Value = new DateTime(2026, 12, 21);
                Assert.Equal("Spa-20261221", Etude2.Text);

                Frm.OptEtude.PerformClick();
                Assert.Equal("Lyon", Frm.TxtNomVille.Text);
                Assert.Equal("45.4535", Frm.TxtLat.Text);
                Assert.Equal(new DateTime(2026, 6, 21), Frm.DtpEtude.Value.Date);
                Etude2.PerformClick();
                Assert.Equal("Spa", Frm.TxtNomVille.Text);
                Assert.Equal("Belgique", Frm.CmbPays.Text);

                DsResult Ds = Calcul(Frm);
                Assert.Equal(2, Ds.DtInfos.Rows.Count);
                Assert.Equal(48, Ds.DtDatas.Rows.Count);
                Assert.Equal(24, Ds.DtDatas.Select("Etude = '0-Lyon-20260621'").Length);
                Assert.Equal(24, Ds.DtDatas.Select("Etude = '1-Spa-20261221'").Length);

                // Un lieu saisi revient tel quel, malgré les listes qui changent.
                Frm.TxtNomVille.Text = "Refuge";
                Frm.TxtLat.Text = "45.5";
                Frm.OptEtude.PerformClick();
                Etude2.PerformClick();
                Assert.Equal("Refuge", Frm.TxtNomVille.Text);
                Assert.Equal("45.5", Frm.TxtLat.Text);
                Assert.Equal("Refuge-20261221", Etude2.Text);

                // Latitude effacée : message d'erreur, on reste sur l'étude en saisie.
                Frm.TxtLat.Text = "";
                string Titre = null;
                Frm.BeginInvoke((Action)(() =>
                {
                    foreach (Form Msg in Application.OpenForms)
                        if (Msg != Frm)
                        {
                            Titre = Msg.Text;
                            Msg.Close();
                        }
                }));
                Frm.OptEtude.PerformClick();
                Assert.Equal("Erreur de saisie", Titre);
                Assert.True(Etude2.Checked);
                Assert.Equal("Refuge", Frm.TxtNomVille.Text);
            }
        }

        [Fact]
        public void HeureDEteDuDernierDimancheDeMarsAuDernierDimancheDOctobre()
        {
            using (var Frm = Ouvre())
            {
                Assert.False(Frm.HeureDEte(new DateTime(2026, 3, 28)));
                Assert.True(Frm.HeureDEte(new DateTime(2026, 3, 29)));
                Assert.True(Frm.HeureDEte(new DateTime(2026, 10, 24)));
                Assert.False(Frm.HeureDEte(new DateTime(2026, 10, 25)));

                // En heure d'été, le Soleil passe au méridien de Paris vers 13h50.
                Frm.DtpEtude.Value = new DateTime(2026, 6, 21);
                DsResult Ds = Calcul(Frm);
                Assert.True(Alt(Ds, "0-Paris-20260621", 14) > Alt(Ds, "0-Paris-20260621", 13));
            }
        }

        [Fact]
        public void QuitterFermeLeProgramme()
        {
            var Frm = Ouvre();
            Frm.BtnQuitter.PerformClick();
            Assert.True(Frm.IsDisposed);
            Frm = Ouvre();
            Frm.QuitterToolStripMenuItem.PerformClick();
            Assert.True(Frm.IsDisposed);
        }
    }
}
