using System;
using System.Data;

namespace AstroGA
{
    // DataSet typé des résultats : une ligne DtInfos par étude, les lignes horaires dans DtDatas.
    public partial class DsResult : DataSet
    {
        public DsResult()
        {
            DataSetName = "DsResult";
            Tables.Add(new DtInfosDataTable());
            Tables.Add(new DtDatasDataTable());
        }

        public DtInfosDataTable DtInfos
        {
            get
            {
                return (DtInfosDataTable)Tables["DtInfos"];
            }
        }

        public DtDatasDataTable DtDatas
        {
            get
            {
                return (DtDatasDataTable)Tables["DtDatas"];
            }
        }

        public partial class DtInfosDataTable : DataTable
        {
            public DtInfosDataTable() : base("DtInfos")
            {
                Columns.Add("Etude", typeof(string));
                Columns.Add("Ville", typeof(string));
                Columns.Add("Pays", typeof(string));
                Columns.Add("Departement", typeof(string));
                Columns.Add("Latitude", typeof(double));
                Columns.Add("Longitude", typeof(double));
                Columns.Add("TimeZone", typeof(int));
                Columns.Add("DtEtude", typeof(DateTime));
            }

            public DtInfosRow NewDtInfosRow()
            {
                return (DtInfosRow)NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(DtInfosRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DtInfosRow(builder);
            }
        }

        public partial class DtDatasDataTable : DataTable
        {
            public DtDatasDataTable() : base("DtDatas")
            {
                Columns.Add("Etude", typeof(string));
                Columns.Add("Heure", typeof(int));
                foreach (string Nom in new[] { "F", "Az", "Alt", "FZ", "FX", "FY" })
                    Columns.Add(Nom, typeof(double));
            }

            protected override Type GetRowType()
            {
                return typeof(DtDatasRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DtDatasRow(builder);
            }
        }

        public partial class DtInfosRow : DataRow
        {
            internal DtInfosRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string Etude { get { return (string)this["Etude"]; } set { this["Etude"] = value; } }
            public string Ville { get { return (string)this["Ville"]; } set { this["Ville"] = value; } }
            public string Pays { get { return (string)this["Pays"]; } set { this["Pays"] = value; } }
            public string Departement { get { return (string)this["Departement"]; } set { this["Departement"] = value; } }
            public double Latitude { get { return (double)this["Latitude"]; } set { this["Latitude"] = value; } }
            public double Longitude { get { return (double)this["Longitude"]; } set { this["Longitude"] = value; } }
            public int TimeZone { get { return (int)this["TimeZone"]; } set { this["TimeZone"] = value; } }
            public DateTime DtEtude { get { return (DateTime)this["DtEtude"]; } set { this["DtEtude"] = value; } }
        }

        public partial class DtDatasRow : DataRow
        {
            internal DtDatasRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string Etude { get { return (string)this["Etude"]; } set { this["Etude"] = value; } }
            public int Heure { get { return (int)this["Heure"]; } set { this["Heure"] = value; } }
            public double F { get { return (double)this["F"]; } set { this["F"] = value; } }
            public double Az { get { return (double)this["Az"]; } set { this["Az"] = value; } }
            public double Alt { get { return (double)this["Alt"]; } set { this["Alt"] = value; } }
            public double FZ { get { return (double)this["FZ"]; } set { this["FZ"] = value; } }
            public double FX { get { return (double)this["FX"]; } set { this["FX"] = value; } }
            public double FY { get { return (double)this["FY"]; } set { this["FY"] = value; } }
        }
    }
}
