/*
 * Checks that changeCurrencyToWords spells an amount with the given currency and cents. A single
 * decimal digit counts as tens of cents, and large sums are grouped in crores and lakhs.
 */
using Xunit;

public class AmountInWordsTests
{
    [Theory]
    [InlineData("1250.50", "One thousand Two hundred and Fifty USD and Fifty CENT only")]
    [InlineData("1250.5", "One thousand Two hundred and Fifty USD and Fifty CENT only")]
    [InlineData("10500000.50", "One crore Five lakhs USD and Fifty CENT only")]
    public void Bill_of_exchange_amount_is_worded_with_currency_and_cents(string amount, string expected)
    {
        string words = new RS_N2W1().changeCurrencyToWords(amount, "USD");
        Assert.Equal(expected, words);
    }
}
