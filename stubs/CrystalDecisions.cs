// Stand-in for Crystal Reports (CrystalDecisions.*), which no registry serves.
// Only the members that RptResultat, CachedRptResultat and FrmVisu use. No report layout is
// rendered: the viewer shows the DataSet handed to the report's SetDataSource, a grid a table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class ReportDocument : Component
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataSet DataSource { get; private set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(1);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object _ReportSource;

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        // Une grille par table du DataSet du rapport, la dernière occupe le reste.
        public object ReportSource
        {
            get { return _ReportSource; }
            set
            {
                _ReportSource = value;
                Controls.Clear();
                DataSet Ds = ((CrystalReports.Engine.ReportDocument)value).DataSource;
                foreach (DataTable Dt in Ds.Tables)
                {
                    var Grille = new DataGridView { DataSource = Dt, ReadOnly = true, AllowUserToAddRows = false, Dock = DockStyle.Top, Height = 120 };
                    Controls.Add(Grille);
                    Grille.BringToFront();
                }
                Controls[0].Dock = DockStyle.Fill;
            }
        }
    }
}
