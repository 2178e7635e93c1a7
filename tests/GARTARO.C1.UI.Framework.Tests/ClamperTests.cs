/*
 * Clamps one value below, one inside and one above the range 10..20, and expects 10, the value
 * itself and 20.
 */
using GARTARO.C1.Framework;
using Xunit;

namespace GARTARO.C1.UI.Framework.Tests
{
    public class ClamperTests
    {
        [Fact]
        public void ClampHoldsTheValueWithinTheRange()
        {
            var clamper = new Clamper<double>(10, 20);

            Assert.Equal(10, clamper.Clamp(5));
            Assert.Equal(15, clamper.Clamp(15));
            Assert.Equal(20, clamper.Clamp(25));
        }
    }
}
