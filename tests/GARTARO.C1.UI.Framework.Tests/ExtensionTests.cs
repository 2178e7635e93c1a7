/*
 * Covers IsNullOrEmpty for null, empty and one-element sequences, and checks that UpperFirstChar
 * changes only the first character and leaves an empty string empty.
 */
using System.Collections;
using GARTARO.C1.Framework.Collections;
using GARTARO.C1.Framework.Extensions;
using Xunit;

namespace GARTARO.C1.UI.Framework.Tests
{
    public class ExtensionTests
    {
        [Fact]
        public void IsNullOrEmptyIsTrueForNullAndForNoElement()
        {
            // The cast lets the null literal bind to the IEnumerable extension.
            Assert.True(((IEnumerable)null).IsNullOrEmpty());
            Assert.True(new ArrayList().IsNullOrEmpty());
            Assert.False(new ArrayList { 1 }.IsNullOrEmpty());
        }

        [Fact]
        public void UpperFirstCharRaisesOnlyTheFirstCharacter()
        {
            Assert.Equal("HeLLo", "heLLo".UpperFirstChar());
            Assert.Equal("", "".UpperFirstChar());
        }
    }
}
