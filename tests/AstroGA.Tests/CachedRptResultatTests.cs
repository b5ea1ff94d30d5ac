using Xunit;

namespace AstroGA.Tests
{
    public class CachedRptResultatTests
    {
        [Fact]
        public void CreateReportDonneUnNouveauRptResultat()
        {
            var Cache = new CachedRptResultat();
            var Rpt = Assert.IsType<RptResultat>(Cache.CreateReport());
            Assert.NotSame(Rpt, Cache.CreateReport());
        }
    }
}
