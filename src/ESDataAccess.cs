/*
 * Stores signets, applications and operation records in one SQLite file through a single shared
 * connection. That connection is opened, and its three tables are created, the first time the
 * class is used. Reads fill a DataTable from a where-clause. Writes hand the table back to a data
 * adapter, which sends each row according to its state.
 */
using System.Data;
using System.Data.SQLite;
namespace DORTATIA.BusinessFacade.EnterpriseSignet
{
    public class ESDataAccess
    {
        private static SQLiteConnection connection = new SQLiteConnection("Data Source=EnterpriseSignet.db");
        static ESDataAccess()
        {
            connection.Open();
            // Tables are created only if absent, so rows survive across runs.
            new SQLiteCommand("create table if not exists ES_SIGNETINFO(ccode text primary key, cname text, status text, attachmentcode text);"
                + "create table if not exists ES_APPLYINFO(ccode text primary key, signetcode text, applicant text, reason text, status text, attachmentcode text);"
                + "create table if not exists ES_OPHIS(ccode text primary key, signetcode text, operation text, operator text, attachmentcode text)", connection).ExecuteNonQuery();
        }
        public static DataTable GetList(string table, string WhereSql)
        {
            DataTable Dt = new DataTable();
            // WhereSql is inserted as raw SQL text after where.
            new SQLiteDataAdapter("select * from " + table + " where " + WhereSql, connection).Fill(Dt);
            return Dt;
        }
        public static int Insert(string table, DataTable Dt, string AttachmentCode, ref string RetCcode)
        {
            foreach (DataRow row in Dt.Rows)
            {
                // Each row gets a fresh key of 32 hex digits. With several rows, RetCcode ends up
                // holding the last one.
                RetCcode = System.Guid.NewGuid().ToString("N");
                row["ccode"] = RetCcode;
                row["attachmentcode"] = AttachmentCode;
            }
            return Update(table, Dt);
        }
        public static int Update(string table, DataTable Dt)
        {
            // The builder derives insert, update and delete commands from the ccode primary key.
            // Added rows are inserted and modified rows are updated.
            return new SQLiteCommandBuilder(new SQLiteDataAdapter("select * from " + table, connection)).DataAdapter.Update(Dt);
        }
        public static int Delete(string table, string ccode, ref string Message)
        {
            SQLiteCommand command = new SQLiteCommand("delete from " + table + " where ccode = @ccode", connection);
            command.Parameters.AddWithValue("@ccode", ccode);
            int count = command.ExecuteNonQuery();
            if (count == 0)
            {
                Message = "No record has ccode " + ccode;
            }
            return count;
        }
    }
}
