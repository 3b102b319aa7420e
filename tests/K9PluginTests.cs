/*
 * Runs K9Plugin through Initialize and Dispose, and checks the captions, their order and that the
 * pages end up disposed.
 */
using System.Collections.Generic;
using Interface;
using K9;
using Xunit;

namespace Tests
{
    public class K9PluginTests
    {
        [Fact]
        public void InitializeAddsTheThreeCaptionedPagesAndDisposeRemovesThem()
        {
            IPlugin plugin = new K9Plugin();
            plugin.MachType = "K9";
            plugin.Initialize();

            List<AvailableUserControll> entries = new List<AvailableUserControll>();
            foreach (AvailableUserControll entry in plugin.MyUserControll)
            {
                // Initialize passes the same string to the TabPage and to the entry, so the
                // caption equals the page text.
                Assert.Equal(entry.MyText, entry.MyUserControll.Text);
                entries.Add(entry);
            }
            Assert.Equal(new[] { K9String.chgGPSTP, K9String.chgNetSetTP, K9String.chgRadioTP },
                entries.ConvertAll(entry => entry.MyText));

            plugin.Dispose();
            // entries was copied beforehand because the collection is empty after Dispose, yet the
            // pages still have to be checked.
            Assert.Empty(plugin.MyUserControll);
            Assert.All(entries, entry => Assert.True(entry.MyUserControll.IsDisposed));
        }
    }
}
