/*
 * Builds two error logs, updates one, and prints each log's fields.
 */
#:project ../src/DAL.csproj
using Sellerix.ErrorDashboard.DAL.Models;

var first = new ErrorLog(1, 404, "Not found", DateTime.UtcNow, 0, "shop", "web-1");
var second = new ErrorLog(2, 500, "Timeout", DateTime.UtcNow, 0, "shop", "web-2");
// The empty message replaces "Timeout"; omitted or null arguments keep their values.
second.Update(status: 1, message: "");

foreach (var log in new[] { first, second })
{
    Console.WriteLine($"{log.OperationCode} {log.ErrorCode} '{log.Message}' {log.Time:u} {log.Status} {log.AppName} {log.InstanceId}");
}
