/*
 * Copies the before-action flag, inner-event flag and menu UID out of an SDK menu event into a
 * standalone object. It offers a copy constructor and an internal way to point the event at
 * another menu UID.
 */
using SAPbouiCOM;

namespace AlbeTix
{
    public class BxMenuEvent
    {
        private bool myBeforeAction;
        private bool myInnerEvent;
        private string myMenuUID;

        public BxMenuEvent( MenuEvent ev )
        {
            myBeforeAction = ev.BeforeAction;
            myInnerEvent = ev.InnerEvent;
            myMenuUID = ev.MenuUID;
        }

        public BxMenuEvent( BxMenuEvent ev )
        {
            myBeforeAction = ev.myBeforeAction;
            myInnerEvent = ev.myInnerEvent;
            myMenuUID = ev.myMenuUID;
        }

        /// <summary>
        /// Lets internal code change the menu an event refers to, for example on a copy made with
        /// the copy constructor, without touching the source event.
        /// </summary>
        internal void _ChangeMenuUID(string newMenuUID)
        {
            myMenuUID = newMenuUID;
        }

        public bool BeforeAction
        {
            get
            {
                return myBeforeAction;
            }
        }

        public string MenuUID
        {
            get
            {
                return myMenuUID;
            }
        }

        public override string ToString()
        {
            string s = "{BeforeAction=" + myBeforeAction.ToString()
                + ",MenuUID=" + myMenuUID + "}";
            return s;
        }
    }
}
