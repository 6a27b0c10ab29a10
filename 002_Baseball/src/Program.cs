/*
 * Points the options file at a folder under the user's application data directory, then creates
 * and runs the game root.
 */
using System;
using System.IO;
using PririTo;

namespace Baseball
{
    class Program
    {
        static void Main(string[] args)
        {
            FCOptionsLocation.FILE_LOCATION = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TeldaLix/Games/Baseball/");

            Root root = new Root();
            root.Run();
        }
    }
}
