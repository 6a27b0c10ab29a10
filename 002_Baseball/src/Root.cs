/*
 * Configures the game shell before it runs: the window caption, the game name, and the factory
 * delegate that builds a BallGame for the chosen multiplayer and networked flags. It also requires
 * two controllers for multiplayer and sets the product names and keys the license manager uses.
 */
using PririTo;
using PririTo.Resources;
using PririTo.Timing;
using PririTo.Licensing;
using PririTo.Physics;
using IrrlichtNETCP.Extensions;
using IrrlichtNETCP;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.Characters;

namespace Baseball
{
    class Root : SkypeGameRoot
    {
        public Root()
        {
            FCRoot.WindowCaption = "TeldaLix Baseball";
            GameName = "CysaLor";
            GetGame = GetBallGame;

            BuyNowUrl = "http://www.vendor.example/buy";

            MuliplayerRequiresTwoControllers = true;

            FCLicenseManager.SetPathNames("CysaLor");
            FCLicenseManager.DNAProductKey = "YOUR_DNA_PRODUCT_KEY";
            FCLicenseManager.KRMProductDBName = "YOUR_KRM_PRODUCT_DB_NAME";
            FCLicenseManager.KRMProductName = "TeldaLix Baseball";
            FCLicenseManager.KRMProductPartNo = "YOUR_KRM_PRODUCT_PART_NO";
        }

        public static Game GetBallGame(bool multi, bool networked)
        {
            return new BallGame(multi, networked);
        }
    }
}
