/*
 * Checks each facade proxy end to end against the database file: insert, read back, change, and
 * delete where offered. Rows are found by their generated ccode, so rows left by earlier runs do
 * not disturb the single-row checks.
 */
using System.Data;
using Xunit;
namespace DORTATIA.BusinessFacade.EnterpriseSignet.Tests
{
    public class ProxyTests
    {
        [Fact]
        public void SignetsAreAddedSavedAndDeleted()
        {
            ESignetInfoFacadeProxy proxy = new ESignetInfoFacadeProxy();
            string RetCcode = "";
            // Only ccode and cname are given, so status stays null until the update below.
            proxy.InsertESList(proxy.GetESList("1=0").Rows.Add(null, "Seal").Table, "A1", ref RetCcode);
            DataTable Dt = proxy.GetESList("ccode='" + RetCcode + "'");
            Dt.Rows[0]["status"] = "used";
            proxy.UpdateESList(Dt);
            // Confirms both the update and that Insert stamped the attachment code.
            Assert.Single(proxy.GetESList("status='used' and attachmentcode='A1' and ccode='" + RetCcode + "'").Rows);
            string Message = "";
            proxy.DeleteESList(RetCcode, ref Message);
            // A second delete finds nothing, returns 0 and writes the missing ccode into Message.
            Assert.Equal(0, proxy.DeleteESList(RetCcode, ref Message));
            Assert.Contains(RetCcode, Message);
        }
        [Fact]
        public void ApplicationsAreAddedSavedAndDeleted()
        {
            ESApplyinfoFacadeProxy proxy = new ESApplyinfoFacadeProxy();
            string RetCcode = "";
            proxy.InsertESAppListDt(proxy.GetESAppListDt("1=0").Rows.Add(null, "S1").Table, "A2", ref RetCcode);
            DataTable Dt = proxy.GetESAppListDt("ccode='" + RetCcode + "'");
            Dt.Rows[0]["status"] = "done";
            proxy.UpdateESAppListDt(Dt);
            Assert.Single(proxy.GetESAppListDt("status='done' and attachmentcode='A2' and ccode='" + RetCcode + "'").Rows);
            string Message = "";
            // Exactly one row is removed from ES_APPLYINFO.
            Assert.Equal(1, proxy.DeleteESList(RetCcode, ref Message));
        }
        [Fact]
        public void OperationsAreRecordedAndListed()
        {
            ESOpHisFacadeProxy proxy = new ESOpHisFacadeProxy();
            string RetCcode = "";
            // Values fill ccode, signetcode and operation in column order.
            proxy.InsertESOpHisListDt(proxy.GetESOPHisList("1=0").Rows.Add(null, "S1", "stamped").Table, "A3", ref RetCcode);
            Assert.Single(proxy.GetESOPHisList("operation='stamped' and attachmentcode='A3' and ccode='" + RetCcode + "'").Rows);
        }
    }
}
