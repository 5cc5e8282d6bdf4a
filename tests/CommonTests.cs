/*
 * Checks that GetTranslate returns the en.json text for known keys and returns an unknown key
 * unchanged.
 */
using Xunit;

namespace BrinoNix.Tests
{
    public class CommonTests
    {
        [Fact]
        public void GetTranslate_ReturnsFileTextOrTheKeyItself()
        {
            Assert.Equal("OK", Common.GetTranslate("ok"));
            Assert.Equal("Start", Common.GetTranslate("start"));
            Assert.Equal("noSuchKey", Common.GetTranslate("noSuchKey"));
        }
    }
}
