// Stand-in for the maker's AbCommons library: only what this code uses.
namespace AbCommons.Models
{
    public class AppInformation
    {
        public string AppDataPath { get; set; }
    }
}

namespace AbCommons.Extensions
{
}
