using AcknexWrapper;
using Xunit;

namespace AcknexWrapper.Tests
{
    public class VarTests
    {
        [Fact]
        public void IntConvertsToFixedPointAndBack()
        {
            Var v = 3;
            Assert.Equal(3 * 1024, v.getRealInt());
            Assert.Equal(3, (int)v);
        }
    }
}
