/*
 * Exposes the Bumpers setting, stored as text among the framework's additional options.
 */
using PririTo;
using PririTo.Input;
using PririTo.Licensing;
using PririTo.Loading;
using PririTo.Physics;
using PririTo.Resources;
using PririTo.States;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.States;

namespace Bowling
{
    static class Options
    {
        public static bool Bumpers
        {
            get
            {
                // A missing value is saved as "False" first, so the first read parses that instead
                // of an empty string.
                if (FCOptions.GetAdditionalOption("Bumpers") == "")
                {
                    FCOptions.SetAdditionalOption("Bumpers", false.ToString());
                }

                return bool.Parse(FCOptions.GetAdditionalOption("Bumpers"));
            }
            set
            {
                FCOptions.SetAdditionalOption("Bumpers", value.ToString());
            }
        }
    }
}
