using System;
using System.Globalization;

namespace AstroGA.My
{
    // Ce que fournissait l'espace My de VB.NET : la culture, les instances par défaut des formulaires et le démarrage.
    internal static class MyProject
    {
        internal static class Application
        {
            public static CultureInfo Culture
            {
                get
                {
                    return CultureInfo.CurrentCulture;
                }
            }
        }

        internal static class Forms
        {
            private static FrmVisu _FrmVisu;

            public static FrmVisu FrmVisu
            {
                get
                {
                    if (_FrmVisu == null || _FrmVisu.IsDisposed)
                    {
                        _FrmVisu = new FrmVisu();
                    }
                    return _FrmVisu;
                }
            }
        }

        // Formulaire de démarrage : FrmMain.
        [STAThread]
        internal static void Main()
        {
            System.Windows.Forms.Application.Run(new FrmMain());
        }
    }
}
