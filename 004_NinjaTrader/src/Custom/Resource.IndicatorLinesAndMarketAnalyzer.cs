using System.Windows;
using System.Resources;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
namespace NinjaTrader.Custom
{
    public partial class Resource
    {
        public static string NinjaScriptIndicatorOverbought
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(41834), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorOverBoughtLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(41898), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorOversold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(41970), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorOverSoldLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42030), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorRelativeVigorIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42098), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorSignal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42178), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42234), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorUpper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42282), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorVIMinus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42336), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorVIPlus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42394), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorVisualGroup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(42450), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIndicatorZeroLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42516), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptIsVisibleOnlyFocused
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42576), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42642), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptLines
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42676), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptLoadingData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42712), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionAskPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42760), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionAskSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42864), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionAverageDailyVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(42966), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBeta
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43090), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBidAskSpread
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43186), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBidPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43298), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBidSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43402), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43504), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearHighDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43624), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43752), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearLowDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(43870), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionChartMini
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(43996), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionChartNetChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(44102), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCurrentRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(44218), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDailyHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(44330), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDailyLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(44436), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDailyVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(44540), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDaysUntilRollover
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(44650), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(44772), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDividendAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(44882), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDividendPayDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(44998), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDividendYield
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(45116), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionEarningsPerShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(45230), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionFiveYearsGrowthPercentage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(45350), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionHigh52Weeks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(45488), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionHigh52WeeksDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(45598), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionHistoricalVolatility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(45716), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionInstrument
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(45844), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLastClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(45952), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46058), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLastSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46164), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLow52Weeks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46268), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLow52WeeksDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(46376), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionMarketCap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46492), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionMarketPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46598), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNetChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46708), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNetChangeMaxDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46814), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNetChangeMaxUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(46934), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNextYearsEarningsPerShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(47050), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNotes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47188), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionOpening
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47286), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionOpenInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(47388), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPercentHeldByInstitutions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47500), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPositionAvgPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47638), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPositionSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47758), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPriceEarningsRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47870), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionProfitLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(47994), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionRealizedProfitLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(48102), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionRevenuePerShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(48226), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionSettlement
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(48344), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionSharesOutstanding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(48452), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionShortInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(48574), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionShortInterestRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(48688), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionTimeLastTick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(48812), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionTradedContracts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(48924), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionTSTrend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(49042), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionUnrealizedProfitLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(49144), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionVwap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(49272), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnNameAskPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(49368), CDFQcxrmh)));
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnNameAskSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((string)(dAUZwJEW8XTNcHUlXy(ResourceManager, D48VhUKIXRIYxfuZq4(49458), CDFQcxrmh)));
            }
        }
    }
}
