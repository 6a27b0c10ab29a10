/*
 * Error and unlock screen kinds; SkypeMenuState uses LostSkypeConnection and NoInternetConnection.
 */
namespace SkypeGame.States
{
    public enum ErrorType { NamelessCharacter, CallDisconnected, DemoUnavailable, LostSkypeConnection, NoInternetConnection, TwoControllersRequired }

    public enum UnlockStateType { FeatureUnavailable, PlaysExpired, BasicUnlock }
}
