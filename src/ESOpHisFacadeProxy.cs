/*
 * Reads and adds operation-history records by forwarding each call to the remote ESOpHisFacade
 * through a fresh KernelProxyClient, with no state shared between calls.
 */
using System.Data;
using NG.UP.Kernel.Client;
namespace DORTATIA.BusinessFacade.EnterpriseSignet
{
    public class ESOpHisFacadeProxy
    {
        public ESOpHisFacadeProxy()
        {
        }
        public System.Data.DataTable GetESOPHisList(string WhereSql)
        {
            KernelProxyClient proxy = new KernelProxyClient();
            object[] results = proxy.Invoke("DORTATIA.BusinessFacade.EnterpriseSignet.ESOpHisFacade.GetESOPHisList", new object[] {WhereSql }, new int[1]);
            return ((System.Data.DataTable)(results[0]));
        }
        public int InsertESOpHisListDt(System.Data.DataTable Dt, string AttachmentCode, ref string RetCcode)
        {
            KernelProxyClient proxy = new KernelProxyClient();
            object[] results = proxy.Invoke("DORTATIA.BusinessFacade.EnterpriseSignet.ESOpHisFacade.InsertESOpHisListDt", new object[] {Dt,AttachmentCode,RetCcode }, new int[1]);
            // RetCcode is sent with the other arguments, and the value the remote side returns for
            // it in slot 1 overwrites the caller's variable.
            RetCcode = ((string)(results[1]));
            return ((int)(results[0]));
        }
    }
}
