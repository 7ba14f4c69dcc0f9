using System;

namespace Pritelor.Suite.Core.Catalogs
{
    /// <summary>
    /// Represents the mask that is being applied to a MaskedTextBox control.
    /// </summary>
    public enum MaskedTextBoxMask
    {
        /// <summary>Empty mask. No regular expression is applied.</summary>
        None,
        /// <summary>Masks for a date that is entered in either dd/mm/yyyy or mm/dd/yyyy format.</summary>
        DateOnly,
        /// <summary>Masks for a phone number with an area code in the XXX-XXX-XXXX and (XXX) XXX-XXXX formats.</summary>
        PhoneWithArea,
        /// <summary>Masks for an IP address in the XXX.XXX.XXX.XXX format.</summary>
        IPAddress,
        /// <summary>Masks for a Social Security number in the XXX-XX-XXXX format.</summary>
        SSN,
        /// <summary>Masks for a number with an optional sign and decimal point.</summary>
        Decimal,
        /// <summary>Masks for a positive whole number.</summary>
        Digit,
        /// <summary>Masks for the most common postal code formats, including codes that use both numbers and letters.</summary>
        PostalCode,
        /// <summary>Masks for a universal resource locator (URL).</summary>
        URL,
        /// <summary>Masks for an e-mail address.</summary>
        Email,
        /// <summary>Masks for common credit card account numbers with and without spacing.</summary>
        CreditCard,
        /// <summary>Masks for common bank account numbers with and without spacing.</summary>
        BankAccount,
        /// <summary>Masks alphabetic or numeric terms.</summary>
        AlphanumericOnly,
        /// <summary>Masks first and last names that start with uppercase letters.</summary>
        CommonNames
    }
}
