/*
 * Checks that global.GenNextNumber increments a code's trailing digits, keeps its prefix and zero
 * padding, widens on overflow, and rejects codes without digits.
 */
using System;
using Xunit;

namespace FrontOffice.Tests
{
    public class GlobalTests
    {
        [Fact]
        public void GenNextNumberKeepsPrefixAndWidth()
        {
            Assert.Equal("INV0100", global.GenNextNumber("INV0099"));
            Assert.Equal("INV10000", global.GenNextNumber("INV9999"));
            Assert.Throws<FormatException>(() => global.GenNextNumber("INV"));
        }
    }
}
