/*
 * Pins the strings that Text and DX of BLL.A<int> return for a few codes, including codes handed
 * back unchanged, and that tt(5) returns 5.
 */
using Xunit;

namespace Enterprise.Tests
{
    public class A_Tests
    {
        [Fact]
        public void Labels_of_known_codes_and_unknown_codes_handed_back()
        {
            BLL.A<int> a = new BLL.A<int>();
            Assert.Equal("正式会员", a.Text("3"));
            Assert.Equal("7", a.Text("7"));
            Assert.Equal("配额不足", a.DX("9"));
            Assert.Equal("未知错误", a.DX("-1"));
            Assert.Equal("11", a.DX("11"));
            Assert.Equal(5, a.tt(5));
        }
    }
}
