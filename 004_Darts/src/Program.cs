/*
 * Points the options file location at a folder under the user's application data directory, then
 * creates a Root and runs it.
 */
using PririTo;
using System;
using System.IO;

namespace Darts
{
    class Program
    {
        static void Main(string[] args)
        {
            FCOptionsLocation.FILE_LOCATION = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                       "TeldaLix/Games/Darts/");
            Root root = new Root();
            root.Run();
        }
    }
}
