/*
 * Binds the shared read and insert helpers to the ES_OPHIS table, so operation records can only be
 * listed and added through it.
 */
using System.Data;
namespace DORTATIA.BusinessFacade.EnterpriseSignet
{
    public class ESOpHisFacade : ESDataAccess
    {
        public DataTable GetESOPHisList(string WhereSql)
        {
            return GetList("ES_OPHIS", WhereSql);
        }
        public int InsertESOpHisListDt(DataTable Dt, string AttachmentCode, ref string RetCcode)
        {
            return Insert("ES_OPHIS", Dt, AttachmentCode, ref RetCcode);
        }
    }
}
