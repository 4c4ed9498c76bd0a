/*
 * Command-line driver that parses an operation name from the first argument, applies it through
 * the controller to each remaining path, and prints the result for each path.
 */
#:project ../src/AntiLoggerThreatOperation.csproj
using AbCommons.Models;
using AbLog;
using AntiLoggerGlobal.Enums;
using AntiLoggerGlobal.Models;
using AntiLoggerThreatOperation;

// Enum.Parse throws if the first argument is missing or does not match a ThreatOperation name
// exactly.
ThreatOperation operation = Enum.Parse<ThreatOperation>(args[0]);
ThreatOperationController controller = new ThreatOperationController(new ConsoleLog(), new AppInformation { AppDataPath = "." });
foreach (string path in args[1..])
{
    BlockedEntry entry = new BlockedEntry { Process = path };
    Console.WriteLine($"{operation} {path}: {controller.ExecuteOperation(entry, operation)}");
}
