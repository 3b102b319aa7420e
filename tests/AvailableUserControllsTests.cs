/*
 * Checks that AvailableUserControlls keeps duplicate additions, rejects null with
 * ArgumentNullException and removes entries by object identity, not by equal contents.
 */
using System;
using System.Windows.Forms;
using Interface;
using Xunit;

namespace Tests
{
    public class AvailableUserControllsTests
    {
        [Fact]
        public void KeepsDuplicatesRejectsNullAndRemovesByReference()
        {
            TabPage page = new TabPage("GPS");
            AvailableUserControll first = new AvailableUserControll(page, "GPS");
            AvailableUserControll twin = new AvailableUserControll(page, "GPS");
            AvailableUserControlls controlls = new AvailableUserControlls();

            controlls.Add(first);
            controlls.Add(first);
            Assert.Equal(2, controlls.Count);
            Assert.Throws<ArgumentNullException>(() => controlls.Add(null));

            // twin wraps the same page and caption as first but is a different object, so Remove
            // throws. Removing first drops one of its two copies, which leaves one.
            Assert.Throws<ArgumentException>(() => controlls.Remove(twin));
            controlls.Remove(first);
            Assert.Single(controlls);
        }
    }
}
