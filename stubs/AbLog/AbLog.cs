// Stand-in for the maker's AbLog library: only what this code calls.
using System;

namespace AbLog.Commons.Interfaces
{
    public interface IAbLog
    {
        void Error(string message);
    }
}

namespace AbLog
{
    public class ConsoleLog : Commons.Interfaces.IAbLog
    {
        public void Error(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
