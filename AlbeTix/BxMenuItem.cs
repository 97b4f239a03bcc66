/*
 * Wraps an SDK menu item, exposing its text, its enabled and checked state, and activation. It
 * hands out wrapped sub-items by UID or index from the sub-menu collection, which is read once at
 * construction and then reused.
 */
using System;
using SAPbouiCOM;

namespace AlbeTix
{
    public class BxMenuItem
    {
        private MenuItem myMenuItem;
        private Menus mySubMenus;

        public Menus _InternalSubMenus
        {
            get
            {
                return mySubMenus;
            }
        }

        public BxMenuItem( MenuItem menuItem )
        {
            myMenuItem = menuItem;
            mySubMenus = myMenuItem.SubMenus;
        }

        public MenuItem _InternalObject
        {
            get
            {
                return myMenuItem;
            }
        }

        /// <summary>
        /// Each call wraps the child in a new BxMenuItem, so two calls for the same UID return
        /// distinct wrapper objects.
        /// </summary>
        public BxMenuItem SubMenuItem( string uid )
        {
            return new BxMenuItem( mySubMenus.Item( uid ) );
        }

        public BxMenuItem SubMenuItem(int index)
        {
            return new BxMenuItem( mySubMenus.Item(index) );
        }

        public int SubMenuCount
        {
            get
            {
                // Reports 0 when the item has no sub-menu collection, instead of failing on null.
                if (mySubMenus == null)
                    return 0;
                return mySubMenus.Count;
            }
        }
        
        public bool Checked
        {
            get
            {
                return myMenuItem.Checked;
            }
        }

        public bool Enabled
        {
            get
            {
                return myMenuItem.Enabled;
            }
            set
            {
                myMenuItem.Enabled = value;
            }
        }


        public string String
        {
            get
            {
                return myMenuItem.String;
            }
            set
            {
                myMenuItem.String = value;
            }
        }

        public string UID
        {
            get
            {
                return myMenuItem.UID;
            }
        }
        
        public void Activate()
        {
            myMenuItem.Activate();
        }
    }
}
