using System.Collections.Generic;

namespace PririTo.Menus
{
    /// <summary>
    /// Provides the framework for a menu used by PririTo.
    /// </summary>
    public abstract class FCMenu
    {
        #region FCMenu Fields / Properties
        /// <summary>
        /// Items are kept in insertion order, and Update, Draw and Destroy walk them in that order.
        /// </summary>
        private List<FCMenuItem> _items;
        private FCMenuItem _selected;
        private int _activeController;

        /// <summary>
        /// Returns a value indicating the item the player is currently
        /// navigated to.  The navigated item is not necessarily selected
        /// or activated.
        /// </summary>
        public FCMenuItem Selected
        {
            get { return _selected; }
            protected set { _selected = value; }
        }

        /// <summary>
        /// Returns a value indicating the index of the active controller, which
        /// is used to determine if the player can navigate the menu or not.
        /// </summary>
        public int ActiveController
        {
            get { return _activeController; }
            set { _activeController = value; }
        }

        /// <summary>
        /// Returns a value indicating the number of items in the menu.
        /// </summary>
        public int ItemCount
        {
            get { return _items.Count; }
        }
        #endregion
        
        #region FCMenu Events
        /// <summary>
        /// Fires off when the player navigates to another item in the menu.
        /// </summary>
        public event FCMenuAction ItemSelected;

        /// <summary>
        /// Fires off when the player activates a menu item.
        /// </summary>
        public event FCMenuAction ItemActivated;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance of a menu.
        /// </summary>
        public FCMenu()
        {
            // The 10 is only a starting capacity; the list grows as items are added.
            _items = new List<FCMenuItem>(10);
            _activeController = 0;
        }
        #endregion

        #region Item Management
        /// <summary>
        /// Activates the specified item.
        /// </summary>
        protected void ActivateItem(FCMenuItem item)
        {
            // The status is set before the handlers run, so the handlers already see the item as
            // Activated.
            item.Status = FCMenuItemStatus.Activated;
            if (ItemActivated != null)
            {
                ItemActivated(item);
            }
        }

        /// <summary>
        /// Selects the specified item.
        /// </summary>
        protected void SelectItem(FCMenuItem item)
        {
            // Only the new item's status is changed here; whatever status the previous item had is
            // left as it is.
            _selected = item;
            _selected.Status = FCMenuItemStatus.Selected;
            if (ItemSelected != null)
            {
                ItemSelected(item);
            }
        }

        /// <summary>
        /// Selects the item at the specified index.
        /// </summary>
        protected void SelectItem(int index)
        {
            // An index outside the list makes GetItem throw ArgumentOutOfRangeException.
            SelectItem(GetItem(index));
        }

        /// <summary>
        /// Adds a menu item.
        /// </summary>
        public void AddItem(FCMenuItem item)
        {
            _items.Add(item);
            // The first item added becomes Selected directly, without changing its status or
            // raising ItemSelected.
            if (_items.Count == 1)
            {
                this.Selected = item;
            }
        }

        /// <summary>
        /// Removes a menu item.
        /// </summary>
        public void RemoveItem(FCMenuItem item)
        {
            // Removing an item does not change Selected.
            _items.Remove(item);
        }
        /// <summary>
        /// Removes an item at the specified index.
        /// </summary>
        public void RemoveItem(int index)
        {
            _items.RemoveAt(index);
        }

        /// <summary>
        /// Returns the item at the specified index.
        /// </summary>
        public FCMenuItem GetItem(int index)
        {
            return _items[index];
        }

        /// <summary>
        /// Initializes the menu.
        /// </summary>
        public abstract void Initialize();
        #endregion

        #region Main Loop
        /// <summary>
        /// Updates all menu items. Most menus should not override this method.
        /// </summary>
        public virtual void Update(float elapsedSeconds)
        {
            // Items must not add or remove menu items during Update, since changing the list
            // inside foreach throws InvalidOperationException.
            foreach (var item in _items)
            {
                item.Update(elapsedSeconds);
            }
        }

        /// <summary>
        /// Draws all menu items. Most menus should not override this method.
        /// </summary>
        public virtual void Draw()
        {
            foreach (var item in _items)
            {
                item.Draw();
            }
        }

        /// <summary>
        /// Performs cleanup. Most menus should not override this method.
        /// </summary>
        public virtual void Destroy()
        {
            foreach (var item in _items)
            {
                item.Destroy();
            }
        }
        #endregion
    }
}
