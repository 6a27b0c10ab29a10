/*
 * Three kinds of state change: Push, Pop and Jump.
 */
namespace PririTo.States
{
    public enum ActionType
    {
        Push = 0,
        Pop = 1,
        Jump = 2,
    }
}
