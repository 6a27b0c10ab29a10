/*
 * Sets the options file location under the user's application-data folder, then builds and runs
 * the game root.
 */
using System;

using System.IO;
using PririTo;

namespace DrivingRange
{
    class Program
    {
        static void Main(string[] args)
        {
            FCOptionsLocation.FILE_LOCATION = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TeldaLix/Games/DrivingRange/");
            Root r = new Root();
            
            r.Run();
        }
    }
}
