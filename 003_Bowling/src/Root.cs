/*
 * The game's root sets the window caption, game name and purchase setting, and registers factories
 * that create the bowling game and the options menu. It also fills in the license manager's
 * product settings.
 */
using PririTo;
using PririTo.Loading;
using PririTo.States;
using PririTo.Resources;
using PririTo.Input;
using IrrlichtNETCP;
using SkypeGame.States;
using IrrlichtNETCP.Extensions;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.Characters;
using PririTo.Physics;
using Bowling.Objects;
using PririTo.Menus;
using SkypeGame.Networking;
using FCMenu = PririTo.Menus.FCMenu;
using PririTo.Licensing;

namespace Bowling
{
    class Root : SkypeGameRoot
    {
        public Root()
            : base()
        {
            FCRoot.WindowCaption = "TeldaLix Bowling";
            GameName = "DrabeTra";
            BuyNowUrl = "http://www.store.example/buy";
            // Reading the option writes its default the first time, so later reads find a stored
            // value.
            _ = Options.Bumpers;
            GetGame = GetBowlGame;
            GetOptionsMenuState = GetBowlingOptionsMenuState;

            #region License Creds


                FCLicenseManager.SetPathNames("DrabeTra");
                FCLicenseManager.DNAProductKey = "YOUR-DNA-PRODUCT-KEY";
                FCLicenseManager.KRMProductDBName = "YOUR-KRM-PRODUCT-DB-NAME";
                FCLicenseManager.KRMProductName = "TeldaLix Bowling";
                FCLicenseManager.KRMProductPartNo = "YOUR-KRM-PRODUCT-PART-NO";

            #endregion
        }

        public static FCState GetBowlingOptionsMenuState()
        {
            return new OptionsMenuState();
        }

        /// <summary>
        /// Builds the crowd scene as a game; mul and net are passed straight to it.
        /// </summary>
        public static SkypeGame.Games.Game MakeCrowd(bool mul, bool net)
        {
            return new CrowdRenderer(mul, net);
        }

        /// <summary>
        /// This factory is handed to the base root through GetGame; multi and networked pass
        /// straight to BowlGame.
        /// </summary>
        public static SkypeGame.Games.Game GetBowlGame(bool multi, bool networked)
        {
            return new BowlGame(multi, networked);
        }
    }

}
