// Stand-in for AstroG32.exe, the calculation program that AstroGA runs (not in the first commit).
// Usage: AstroG32 "<input file>" "<result file>". For each sample of the input (date, local hour,
// summer flag) it computes the Sun's azimuth and altitude at the place with a low-precision solar
// position formula, and the Sun's pull F = GM/r² with its components FZ, FX, FY.
using System;
using System.Globalization;
using System.IO;

namespace AstroG32
{
    public static class Program
    {
        private const double GMSoleil = 1.32712440018e20; // m³/s²
        private const double UA = 1.495978707e11; // m

        public static void Main(string[] args)
        {
            var Inv = CultureInfo.InvariantCulture;
            string[] Lignes = File.ReadAllLines(args[0]);
            // LAT(DD.MMSS,SUD=-)=    lat \t LONG(DD.MMSS,EAST=-)= \t long \t TZ(PAris=+1)= \t tz \t ville.
            string[] Tb = Lignes[0].Split('\t');
            string Lat = Tb[0].Substring(Tb[0].LastIndexOf('=') + 1).Trim();
            string Lon = Tb[2].Trim();
            int Tz = int.Parse(Tb[4].Trim(), Inv);
            string Ville = Tb[5].Trim().TrimEnd('.');
            double Phi = Degres(double.Parse(Lat, Inv)) * Math.PI / 180;
            double LonEst = -Degres(double.Parse(Lon, Inv));

            using (var Sortie = new StreamWriter(args[1], false))
            {
                Sortie.WriteLine("AstroG32 : position et attraction du Soleil");
                Sortie.WriteLine("LAT=\t{0}\tLONG=\t{1}\tTZ=\t{2}\t{3}", Lat, Lon, Tz, Ville);
                Sortie.WriteLine("F : attraction du Soleil (m/s2), Az : azimut depuis le nord vers l'est (degres), Alt : hauteur (degres)");
                Sortie.WriteLine("FZ = F.sin(Alt), FX = F.cos(Alt).cos(Az), FY = F.cos(Alt).sin(Az)");
                Sortie.WriteLine("Date\tHeure\tF\tAz\tAlt\tFZ\tFX\tFY");
                for (int i = 2; i < Lignes.Length; i++)
                {
                    string[] Ech = Lignes[i].Split('\t');
                    int Heure = int.Parse(Ech[1], Inv);
                    DateTime Tu = DateTime.ParseExact(Ech[0], "yyyyMMdd", Inv).AddHours(Heure - Tz - int.Parse(Ech[2], Inv));
                    double Az, Alt, R;
                    PositionSoleil(Tu, Phi, LonEst, out Az, out Alt, out R);
                    double F = GMSoleil / Math.Pow(R * UA, 2);
                    double A = Az * Math.PI / 180, H = Alt * Math.PI / 180;
                    Sortie.WriteLine(string.Format(Inv, "{0}\t{1}\t{2:E6}\t{3:F4}\t{4:F4}\t{5:E6}\t{6:E6}\t{7:E6}", Ech[0], Heure, F, Az, Alt,
                        F * Math.Sin(H), F * Math.Cos(H) * Math.Cos(A), F * Math.Cos(H) * Math.Sin(A)));
                }
            }
        }

        // DD.MMSS en degrés décimaux, le signe conservé.
        public static double Degres(double DdMmSs)
        {
            double X = Math.Abs(DdMmSs);
            double D = Math.Floor(X);
            double M = Math.Floor((X - D) * 100 + 1e-9);
            double S = ((X - D) * 100 - M) * 100;
            return Math.Sign(DdMmSs) * (D + M / 60 + S / 3600);
        }

        // Azimut (depuis le nord, vers l'est) et hauteur en degrés, distance Terre-Soleil en UA.
        public static void PositionSoleil(DateTime Tu, double Phi, double LonEst, out double Az, out double Alt, out double R)
        {
            double Rad = Math.PI / 180;
            double N = (Tu - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;
            double G = (357.529 + 0.98560028 * N) * Rad;
            double Q = 280.459 + 0.98564736 * N;
            double L = (Q + 1.915 * Math.Sin(G) + 0.020 * Math.Sin(2 * G)) * Rad;
            R = 1.00014 - 0.01671 * Math.Cos(G) - 0.00014 * Math.Cos(2 * G);
            double E = (23.439 - 0.00000036 * N) * Rad;
            double Ad = Math.Atan2(Math.Cos(E) * Math.Sin(L), Math.Cos(L));
            double Dec = Math.Asin(Math.Sin(E) * Math.Sin(L));
            double Tsl = (280.46061837 + 360.98564736629 * N + LonEst) * Rad;
            double Ah = Tsl - Ad;
            Alt = Math.Asin(Math.Sin(Phi) * Math.Sin(Dec) + Math.Cos(Phi) * Math.Cos(Dec) * Math.Cos(Ah)) / Rad;
            Az = Math.Atan2(-Math.Sin(Ah), Math.Tan(Dec) * Math.Cos(Phi) - Math.Sin(Phi) * Math.Cos(Ah)) / Rad;
            if (Az < 0)
                Az += 360;
        }
    }
}
