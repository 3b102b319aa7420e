/*
 * Builds three tab pages captioned with K9String texts when Initialize runs, and puts each entry
 * both in a private list and in the public AvailableUserControlls collection that a host reads.
 * Dispose walks the private list, removing each entry from that collection and disposing its page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Interface;

namespace K9
{
    public class K9Plugin : IPlugin
    {
        private string machType;
        private AvailableUserControlls myUserControll = new AvailableUserControlls();
        /// <summary>
        /// Holds only the entries this plug-in added, so Dispose removes exactly those from
        /// MyUserControll.
        /// </summary>
        private List<AvailableUserControll> myEntries = new List<AvailableUserControll>();

        public string Name
        {
            get { return "K9"; }
        }
        public string Description
        {
            get { return "GPS, network and radio settings of a receiver"; }
        }
        public string Author
        {
            get { return "The K9 developers"; }
        }
        public string Version
        {
            get { return typeof(K9Plugin).Assembly.GetName().Version.ToString(); }
        }
        public string MachType
        {
            get { return machType; }
            set { machType = value; }
        }
        public AvailableUserControlls MyUserControll
        {
            get { return myUserControll; }
        }

        /// <summary>
        /// Nothing is cleared first, so a second call adds another three pages.
        /// </summary>
        public void Initialize()
        {
            foreach (string caption in new string[] { K9String.chgGPSTP, K9String.chgNetSetTP, K9String.chgRadioTP })
            {
                AvailableUserControll entry = new AvailableUserControll(new TabPage(caption), caption);
                myEntries.Add(entry);
                myUserControll.Add(entry);
            }
        }

        public void Dispose()
        {
            // Each entry must still be in MyUserControll here, because Remove of an absent entry
            // throws ArgumentException, as the tests show.
            foreach (AvailableUserControll entry in myEntries)
            {
                myUserControll.Remove(entry);
                entry.MyUserControll.Dispose();
            }
            // After clearing, a second Dispose call does nothing.
            myEntries.Clear();
        }
    }
}
