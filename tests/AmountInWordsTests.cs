using Xunit;

public class AmountInWordsTests
{
    [Theory]
    [InlineData("1250.50")]
    [InlineData("1250.5")]
    public void Bill_of_exchange_amount_is_worded_with_currency_and_cents(string amount)
    {
        string words = new RS_N2W1().changeCurrencyToWords(amount, "USD");
        Assert.Equal("One thousand Two hundred and Fifty USD and Fifty CENT only", words);
    }
}
