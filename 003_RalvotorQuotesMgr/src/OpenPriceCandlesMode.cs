namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// where a delivered bar takes its open price from
    public enum OpenPriceCandlesMode : int
    {
        FirstTick = 0,      // the bar's own first price
        PreviousClose = 1   // the close of the bar before it
    };
}
