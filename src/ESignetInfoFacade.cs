/*
 * Binds the shared list, insert, update and delete helpers to the ES_SIGNETINFO table. Every
 * method passes its arguments through unchanged, so where-clause text, row states and ref outputs
 * behave as in the base class.
 */
using System.Data;
namespace DORTATIA.BusinessFacade.EnterpriseSignet
{
    public class ESignetInfoFacade : ESDataAccess
    {
        public DataTable GetESList(string WhereSql)
        {
            return GetList("ES_SIGNETINFO", WhereSql);
        }
        public int InsertESList(DataTable Dt, string AttachmentCode, ref string RetCcode)
        {
            return Insert("ES_SIGNETINFO", Dt, AttachmentCode, ref RetCcode);
        }
        public int UpdateESList(DataTable Dt)
        {
            return Update("ES_SIGNETINFO", Dt);
        }
        public int DeleteESList(string ccode, ref string Message)
        {
            return Delete("ES_SIGNETINFO", ccode, ref Message);
        }
    }
}
