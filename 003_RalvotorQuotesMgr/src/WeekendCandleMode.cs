namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// whether bars dated on a Saturday or Sunday are delivered
    public enum WeekendCandleMode : int
    {
        Keep = 0,
        Skip = 1
    };
}
