/*
 * Reads every static non-public string property of K9String by reflection and requires each one to
 * be non-empty.
 */
using System.Reflection;
using K9;
using Xunit;

namespace Tests
{
    public class K9StringTests
    {
        [Fact]
        public void EveryPropertyReturnsItsText()
        {
            int read = 0;
            foreach (PropertyInfo property in typeof(K9String).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType != typeof(string))
                    continue;
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                read++;
            }
            // The fixed count of 141 makes any added or removed string property fail this test.
            Assert.Equal(141, read);
        }
    }
}
