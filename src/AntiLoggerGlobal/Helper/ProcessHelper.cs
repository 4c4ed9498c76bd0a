/*
 * Stops or starts a program identified by its full executable path.
 */
using AbLog.Commons.Interfaces;
using System.Diagnostics;
using System.IO;

namespace AntiLoggerGlobal.Helper
{
    public static class ProcessHelper
    {
        public static void StopProcess(string path, IAbLog log)
        {
            // Candidates are looked up by file name without extension, so C:\x\keyhook.exe gives
            // keyhook. Only processes whose main module path equals the given string exactly are
            // killed.
            foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path)))
            {
                if (process.MainModule?.FileName == path)
                {
                    process.Kill();
                }
            }
        }

        public static void StartProcess(string path, IAbLog log)
        {
            Process.Start(path);
        }
    }
}
