using Xunit;

public class AmountInWordsTests
{
    [Fact]
    public void Bill_of_exchange_amount_is_worded_with_currency_and_cents()
    {
        string words = new RS_N2W1().changeCurrencyToWords("1250.50", "USD");
        Assert.Equal("One thousand Two hundred and Fifty USD and Fifty CENT only", words);
    }
}
