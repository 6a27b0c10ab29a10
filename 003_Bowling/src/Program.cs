/*
 * The entry point points the options file at a folder under the user's application-data directory,
 * then creates and runs the game root.
 */
using System;
using IrrlichtNETCP;
using PririTo.Physics;
using PririTo.Resources;
using PririTo.States;
using PririTo;
using System.IO;
using System.Windows.Forms;
using PririTo.Input;
using PririTo.Loading;
using IrrlichtNETCP.Extensions;

namespace Bowling
{
    class Program
    {
        static void Main(string[] args)
        {
            // Set first, because the Root constructor already reads an option.
            FCOptionsLocation.FILE_LOCATION = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"TeldaLix/Games/Bowling/");
            Root root = new Root();
            root.Run();
        }
    }
}
