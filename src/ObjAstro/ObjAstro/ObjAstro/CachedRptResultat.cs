using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace AstroGA
{
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRptResultat : System.ComponentModel.Component, ICachedReport
    {

        // Constructeur
        public CachedRptResultat()
        {
        }

        #region ICachedReport Members

        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            RptResultat rpt = new RptResultat();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }

        #endregion

    }
}
