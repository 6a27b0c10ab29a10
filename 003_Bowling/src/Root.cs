using PririTo;
using PririTo.Loading;
using PririTo.Scene_Management;
using PririTo.States;
using PririTo.Resources;
using PririTo.Input;
using IrrlichtNETCP;
using PririTo.Entities;
using PririTo.Extensions;
using SkypeGame.States;
using IrrlichtTK.UI;
using IrrlichtNETCP.Extensions;
using SkypeGame;
using SkypeGame.Menus;
using NetPacket = libs.NetPackets;
using SkypeGame.Games;
using Rect = IrrlichtTK.UI.Rect;
using SkypeGame.Characters;
using IrrlichtNETCP.GUI;
using SkypeGame.Windows_Controller;
using PririTo.Motion_Controller;
using PririTo.Sound;
using SkypeGame.Motion_Controllers;
using PririTo.Physics;
using Bowling.Objects;
using PririTo.Objects.Curves;
using PririTo.Menus;
using SkypeGame.Networking;
using SkypeGame.Games.Curves;
using FCMenu = PririTo.Menus.FCMenu;
using TTLabel = PririTo.Menus.TTLabel;
using PririTo.Input.Inputs;
using SkypeGame.Physics;
using PririTo.Licensing;
using IrrlichtTK.StateMachine;
using NodeEditor;
using SkypeGame.Modifications;

namespace Bowling
{
    /// <summary>
    /// The entry point: sets the window, the game factories and the licensing settings for the
    /// shared game root.
    /// </summary>
    class Root : SkypeGameRoot
    {
        public Root()
            : base()
        {
            FCRoot.WindowCaption = "TeldaLix Bowling";
            GameName = "DrabeTra";
            BuyNowUrl = "http://www.store.example/buy";
            // Reading the option here creates the "Bumpers" entry with False on the first run.
            bool bumpers = Options.Bumpers;
            // The base root calls these delegates to build the game and the options screen, so the
            // game can be local or networked and have one or two players.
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

        public static SkypeGame.Games.Game MakeCrowd(bool mul, bool net)
        {
            return new CrowdRenderer(mul, net);
        }

        public static SkypeGame.Games.Game GetBowlGame(bool multi, bool networked)
        {
            return new BowlGame(multi, networked);
        }
    }

}
