/*
 * Walks a signet through its life: records it, files an application and an operation against it,
 * marks it used, then prints every row of all three tables.
 */
#:project ../src/EnterpriseSignet.csproj
using System.Data;
using DORTATIA.BusinessFacade.EnterpriseSignet;

ESignetInfoFacadeProxy signets = new ESignetInfoFacadeProxy();
ESApplyinfoFacadeProxy applications = new ESApplyinfoFacadeProxy();
ESOpHisFacadeProxy history = new ESOpHisFacadeProxy();
string ccode = "";
string RetCcode = "";
// The 1=0 filter gives an empty table with only the columns. The insert replaces the null ccode
// with a new one and returns that key in ccode.
signets.InsertESList(signets.GetESList("1=0").Rows.Add(null, "Seal", "new").Table, "A1", ref ccode);
// The second value fills signetcode, which links the application to the signet.
applications.InsertESAppListDt(applications.GetESAppListDt("1=0").Rows.Add(null, ccode, "Li", "Contract", "filed").Table, "A2", ref RetCcode);
history.InsertESOpHisListDt(history.GetESOPHisList("1=0").Rows.Add(null, ccode, "stamped", "Li").Table, "A3", ref RetCcode);
DataTable Dt = signets.GetESList("ccode='" + ccode + "'");
Dt.Rows[0]["status"] = "used";
signets.UpdateESList(Dt);
foreach (DataRow row in signets.GetESList("1=1").Select().Concat(applications.GetESAppListDt("1=1").Select()).Concat(history.GetESOPHisList("1=1").Select()))
{
    Console.WriteLine(string.Join(", ", row.ItemArray));
}
