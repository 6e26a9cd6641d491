/*
 * Forwards reads, inserts, updates and deletes of application records to a remote facade method,
 * named by its full dotted path, through KernelProxyClient. Each method builds its own client,
 * passes its arguments as an object array in parameter order and unpacks the result array, so
 * calls share no state and need no order.
 */
using System.Data;
using NG.UP.Kernel.Client;
namespace DORTATIA.BusinessFacade.EnterpriseSignet
{
    public class ESApplyinfoFacadeProxy
    {
        public ESApplyinfoFacadeProxy()
        {
        }
        public System.Data.DataTable GetESAppListDt(string WhereSql)
        {
            KernelProxyClient proxy = new KernelProxyClient();
            object[] results = proxy.Invoke("DORTATIA.BusinessFacade.EnterpriseSignet.ESApplyinfoFacade.GetESAppListDt", new object[] {WhereSql }, new int[1]);
            return ((System.Data.DataTable)(results[0]));
        }
        public int InsertESAppListDt(System.Data.DataTable Dt, string AttachmentCode, ref string RetCcode)
        {
            KernelProxyClient proxy = new KernelProxyClient();
            object[] results = proxy.Invoke("DORTATIA.BusinessFacade.EnterpriseSignet.ESApplyinfoFacade.InsertESAppListDt", new object[] {Dt,AttachmentCode,RetCcode }, new int[1]);
            // The ref value goes out in the argument array, and its new value comes back in slot
            // 1, after the return value in slot 0.
            RetCcode = ((string)(results[1]));
            // Unboxing to int throws if slot 0 is null or not a boxed int.
            return ((int)(results[0]));
        }
        public int UpdateESAppListDt(System.Data.DataTable Dt)
        {
            KernelProxyClient proxy = new KernelProxyClient();
            object[] results = proxy.Invoke("DORTATIA.BusinessFacade.EnterpriseSignet.ESApplyinfoFacade.UpdateESAppListDt", new object[] {Dt }, new int[1]);
            return ((int)(results[0]));
        }
        public int DeleteESList(string ccode, ref string Message)
        {
            KernelProxyClient proxy = new KernelProxyClient();
            object[] results = proxy.Invoke("DORTATIA.BusinessFacade.EnterpriseSignet.ESApplyinfoFacade.DeleteESList", new object[] {ccode,Message }, new int[1]);
            Message = ((string)(results[1]));
            return ((int)(results[0]));
        }
    }
}
