using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;

namespace Pritelor.Suite.Tests.Core
{
    public class PaymentTests
    {
        private static PaymentLine Line(int typeId, double amount, double rate, bool multiPayable)
        {
            PaymentType type = new PaymentType();
            type.Id = typeId;
            type.ExchangeRate = rate;
            type.IsMultiPayable = multiPayable;
            PaymentLine line = new PaymentLine();
            line.PaymentType = type;
            line.Amount = amount;
            return line;
        }

        [Fact]
        public void TotalConvertsEachLineByItsTypesRate()
        {
            Payment payment = new Payment();
            payment.Add(Line(2, 10, 20, false));
            payment.Add(Line(1, 50, 1, false));
            Assert.Equal(250, payment.Total);
        }

        [Fact]
        public void OneLinePerTypeUnlessTheTypeIsMultiPayable()
        {
            Payment payment = new Payment();
            payment.Add(Line(1, 100, 1, false));
            payment.Add(Line(1, 50, 1, false));
            payment.Add(Line(4, 30, 1, true));
            payment.Add(Line(4, 20, 1, true));
            Assert.Equal(3, payment.Count);
            Assert.Equal(150, payment.Total);

            // A zero amount takes the type's lines off.
            payment.Add(Line(1, 0, 1, false));
            Assert.Equal(50, payment.Total);
        }
    }
}
