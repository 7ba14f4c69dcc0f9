using System;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Xunit;
using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class ControlsValidatorTests
    {
        [Fact]
        public void AllBoxesMustHoldValidText()
        {
            MaskedTextBox name = new MaskedTextBox { AllowBlank = false, Text = "Bodega" };
            MaskedTextBox quantity = new MaskedTextBox { RangeValidator = true, Min = 1, Max = 10, Text = "5" };
            MaskedTextBox code = new MaskedTextBox { Expression = "[A-Z]{2}[0-9]+", Text = "AB12" };
            MaskedTextBox optional = new MaskedTextBox { RangeValidator = true, Min = 1, Max = 10 };
            ControlsValidator validator = new ControlsValidator();
            validator.Add(name);
            validator.AddRange(new Control[] { quantity, code, optional });

            Assert.True(validator.IsValid);

            name.Text = "  ";
            Assert.False(validator.IsValid);
            name.Text = "Bodega";
            quantity.Text = "11";
            Assert.False(validator.IsValid);
            quantity.Text = "cinco";
            Assert.False(validator.IsValid);
            quantity.Text = "10";
            code.Text = "AB12X";
            Assert.False(validator.IsValid);
            code.Text = "ZZ9";
            Assert.True(validator.IsValid);
            Assert.True(new ControlsValidator().IsValid);
        }

        [Fact]
        public void OnlyMaskedTextBoxesCanBeValidated()
        {
            ControlsValidator validator = new ControlsValidator();
            validator.Add(new TextBox());

            Assert.Throws<InvalidCastException>(() => validator.IsValid);
        }
    }
}
