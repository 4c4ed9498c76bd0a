#:project ../src/AntiLoggerThreatOperation.csproj
using AbCommons.Models;
using AbLog;
using AntiLoggerGlobal.Enums;
using AntiLoggerGlobal.Models;
using AntiLoggerThreatOperation;

ThreatOperation operation = Enum.Parse<ThreatOperation>(args[0]);
ThreatOperationController controller = new ThreatOperationController(new ConsoleLog(), new AppInformation { AppDataPath = "." });
foreach (string path in args[1..])
{
    ThreatEntry entry = operation == ThreatOperation.Unblock ? new BlockedEntry() : new ThreatEntry();
    entry.Process = path;
    Console.WriteLine($"{operation} {path}: {controller.ExecuteOperation(entry, operation)}");
}
