/*
 * Binds the shared list, insert, update and delete helpers to the ES_APPLYINFO table, so callers
 * pass only a where-clause, a table of rows or a ccode.
 */
using System.Data;
namespace DORTATIA.BusinessFacade.EnterpriseSignet
{
    public class ESApplyinfoFacade : ESDataAccess
    {
        public DataTable GetESAppListDt(string WhereSql)
        {
            return GetList("ES_APPLYINFO", WhereSql);
        }
        public int InsertESAppListDt(DataTable Dt, string AttachmentCode, ref string RetCcode)
        {
            return Insert("ES_APPLYINFO", Dt, AttachmentCode, ref RetCcode);
        }
        public int UpdateESAppListDt(DataTable Dt)
        {
            return Update("ES_APPLYINFO", Dt);
        }
        /// <summary>
        /// Despite its name, this removes an application row, not a signet.
        /// </summary>
        public int DeleteESList(string ccode, ref string Message)
        {
            return Delete("ES_APPLYINFO", ccode, ref Message);
        }
    }
}
