/*
 * Tests the string helpers: Truncate cuts to at most n characters and passes null through, while
 * Left and Right take n characters from their end and reject null or too-long input.
 */
using System;
using GalsaRia;
using Xunit;

namespace WelmeVia.Tests
{
    public class StringExtTests
    {
        [Fact]
        public void TruncateLeftAndRightCutTheirEnd()
        {
            Assert.Equal("abc", "abcdef".Truncate(3));
            Assert.Equal("ab", "ab".Truncate(3));
            Assert.Null(((string)null).Truncate(3));
            Assert.Equal("ab", "abcdef".Left(2));
            Assert.Equal("ef", "abcdef".Right(2));
        }

        [Fact]
        public void LeftAndRightRejectNullAndTooLong()
        {
            // ParamName tells which argument failed: "s" when the string is null, "n" when the
            // count exceeds its length.
            Assert.Equal("s", Assert.Throws<ArgumentException>(() => ((string)null).Left(1)).ParamName);
            Assert.Equal("n", Assert.Throws<ArgumentException>(() => "ab".Left(3)).ParamName);
            Assert.Equal("s", Assert.Throws<ArgumentException>(() => ((string)null).Right(1)).ParamName);
            Assert.Equal("n", Assert.Throws<ArgumentException>(() => "ab".Right(3)).ParamName);
            Assert.Throws<ArgumentOutOfRangeException>(() => "ab".Truncate(-1));
        }
    }
}
