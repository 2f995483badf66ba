using System;
using Xunit;
using dev.core.utils;

namespace torsaza.tests
{
    public class LibraryTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.Equal("ab", "abc".Truncate(2));
        }
    }
}
