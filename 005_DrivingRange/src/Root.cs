/*
 * Sets the program-wide settings of the game root, namely the window caption, game name, purchase
 * link, registration switch and product key. It also registers GetTheGame as the factory that
 * builds a DRGame for the chosen single, multiplayer or networked mode.
 */
using SkypeGame.Games;
using PririTo;
using SkypeGame;
using PririTo.Licensing;

namespace DrivingRange
{
    class Root : SkypeGameRoot
    {
        #region Constructor

        public Root()
        {
            FCRoot.WindowCaption = "TeldaLix Driving Range";

            SkypeGameRoot.GameName = "FenvaRo";

            SkypeGameRoot.GetGame = new GetGame(GetTheGame);

            SkypeGameRoot.BuyNowUrl = "http://www.shop.example/Golf_DrivingRange";

            SkypeGameRoot.DISABLE_REGISTRATION = true;
            FCLicenseManager.DNAProductKey = "N/A";
        }

        #endregion

        #region Methods

        public static Game GetTheGame(bool multi, bool networked)
        {
            return new DRGame(multi, networked);
        }

        #endregion
    }
}
