/*
 * Pairs tab pages with a text string and keeps them in a collection, the type a plugin exposes
 * through its MyUserControll property. Entries live in the untyped list inherited from
 * CollectionBase, and Add and Remove pass straight to it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace Interface
{
    public class AvailableUserControlls : System.Collections.CollectionBase
    {
        public void Add(AvailableUserControll controllToAdd)
        {
            List.Add(controllToAdd);
        }
        public void Remove(AvailableUserControll controllToRemove)
        {
            // The entry is matched by reference, since AvailableUserControll does not override
            // Equals.
            List.Remove(controllToRemove);
        }
    }

    public class AvailableUserControll
    {
        private TabPage myUserControll;
        private string myText;
        /// <summary>
        /// Neither argument is checked, so a null page or text is stored as given.
        /// </summary>
        public AvailableUserControll(TabPage userControll, string text)
        {
            myUserControll = userControll;
            myText = text;
        }
        public TabPage MyUserControll
        {
            get { return myUserControll; }
            set { myUserControll = value; }
        }
        public string MyText
        {
            get { return myText; }
            set { myText = value; }
        }
    }
}
