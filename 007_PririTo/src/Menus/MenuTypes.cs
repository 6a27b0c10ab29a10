/*
 * Menu callback signatures for item actions and status changes, plus item display states.
 */
namespace PririTo.Menus
{
    public delegate void FCMenuAction(FCMenuItem item);

    public enum FCMenuItemStatus
    {
        Disabled = 0,
        Visible = 1,
        Selected = 2,
        Activated = 3,
    }

    public delegate void FCMenuStatusChanged(FCMenuItem item, FCMenuItemStatus newStatus);
}
