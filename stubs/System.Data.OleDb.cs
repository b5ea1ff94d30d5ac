// Stand-in for the Jet OLE DB provider: Mono's OleDbConnection throws "OleDb is not implemented".
// Compiled into AstroGA, it wins over System.Data's types of the same name (warning CS0436).
// The database named by the connection string's Data Source is a DataSet XML file;
// only "SELECT * FROM <table>" is answered.
using System;
using System.Data;
using System.IO;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        // Chemin Windows de la base, ramené au séparateur de la machine.
        public string DataSource
        {
            get
            {
                foreach (string Partie in ConnectionString.Split(';'))
                {
                    string[] Cle = Partie.Split(new[] { '=' }, 2);
                    if (Cle.Length == 2 && Cle[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return Cle[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
                return "";
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string Sql;
        private readonly OleDbConnection Cnx;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            Sql = selectCommandText;
            Cnx = selectConnection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            var Base = new DataSet();
            Base.ReadXml(Cnx.DataSource);
            DataTable Source = Base.Tables[Sql.Substring(Sql.LastIndexOf(' ') + 1)];
            DataTable Dt = Source.Copy();
            Dt.TableName = srcTable;
            dataSet.Merge(Dt);
            return Dt.Rows.Count;
        }
    }
}
