/*
 * Starts a session, puts two words in A1:A2, selects them, clicks the upper-case ribbon item and
 * reads both cells back in capitals.
 */
using Xunit;

namespace Valsavo.Tests
{
    public class StartTests
    {
        [Fact]
        public void UpperCaseButtonChangesTheSelectionThroughTheTrial()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "abc" }, new object[] { "Def" });
                s.Select("A1:A2");
                s.Click("rbUpperCase");
                Assert.Equal("ABC", s.Get("A1"));
                Assert.Equal("DEF", s.Get("A2"));
            }
        }
    }
}
