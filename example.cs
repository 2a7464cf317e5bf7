/*
 * Runs the schema file and then piped SQL against an in-memory database, then prints every record
 * and the work-order details for each argument.
 */
#:project src/MES
using ApServerProvider;
using Com.Garravik.MES.App;
using System.Data;

var proxy = new RemotingProxy("Data Source=:memory:");
// Schema text comes first so its tables exist before the piped statements run.
proxy.GetDataTable(File.ReadAllText("src/MES/schema.sql") + Console.In.ReadToEnd());
var app = new NCReworkDefineApp(proxy);
Print(app.GetAll(RemotingProxy.RecordStatus.All));
foreach (var orderNo in args)
{
    Print(app.Getg_Workorder_Detail(orderNo));
}

void Print(DataTable table)
{
    foreach (DataRow row in table.Rows)
    {
        Console.WriteLine(string.Join(" | ", row.ItemArray));
    }
}
