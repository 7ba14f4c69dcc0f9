using System.Windows.Forms;
using Xunit;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class MultiSelectorTests
    {
        [Fact]
        public void AVerticalSelectorStacksItsListsWithTheButtonsBetween()
        {
            using (MultiSelector selector = new MultiSelector())
            {
                selector.Orientation = MultiSelectorOrientation.Vertical;
                Control left = selector.Controls["panelLeft"], buttons = selector.Controls["panel1"], right = selector.Controls["panelRight"];
                Assert.True(left.Bottom <= buttons.Top && buttons.Bottom <= right.Top);
                Assert.Equal("+", buttons.Controls["AddOne"].Text);
            }
        }
    }
}
