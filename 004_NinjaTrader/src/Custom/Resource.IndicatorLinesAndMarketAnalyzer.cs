using System.Windows;
using System.Resources;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
namespace NinjaTrader.Custom
{
    public partial class Resource
    {
        /// <summary>
        /// Each property here reads one localized string at call time and caches nothing. A change
        /// to resourceCulture therefore shows up on the next read. A caller that reads these in a
        /// loop or render path pays a full resource lookup every time.
        /// </summary>
        public static string NinjaScriptIndicatorOverbought
        {
            // NoInlining keeps the getter its own method, so the JIT never folds it into a caller
            // and it stays a separate stack frame. Keep the attribute on every new accessor so
            // they all behave the same.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // GetString returns null, not an exception, when no culture in the fallback chain
                // has the key, so callers must handle a null label. When resourceCulture is null,
                // the lookup uses the current thread's UI culture.
                return ResourceManager.GetString(DecodeString(41834), resourceCulture);
            }
        }  
        /// <summary>
        /// This is a separate property from NinjaScriptIndicatorOverbought above. The casing
        /// differs and so does the argument passed to DecodeString, so the two may hold different
        /// text and must not be merged.
        /// </summary>
        public static string NinjaScriptIndicatorOverBoughtLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each property passes its own argument to DecodeString. If a getter is copied
                // without changing the argument, two properties read the same resource.
                return ResourceManager.GetString(DecodeString(41898), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorOversold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(41970), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorOverSoldLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This pairs with NinjaScriptIndicatorOversold the same way OverBoughtLine pairs
                // with Overbought: two keys, two texts.
                return ResourceManager.GetString(DecodeString(42030), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorRelativeVigorIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // If the chosen culture has no entry, ResourceManager tries each parent culture
                // and then the neutral resources. MissingManifestResourceException is thrown only
                // when no resource set can be found at all.
                return ResourceManager.GetString(DecodeString(42098), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorSignal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42178), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42234), resourceCulture);
            }
        }  
        /// <summary>
        /// NinjaScriptIndicatorUp and NinjaScriptIndicatorUpper are separate entries. The resource
        /// key comes from the DecodeString argument, not the property name, so renaming a property
        /// leaves the lookup unchanged. It does break any caller that binds to the old property
        /// name.
        /// </summary>
        public static string NinjaScriptIndicatorUpper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42282), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorVIMinus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42336), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorVIPlus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42394), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorVisualGroup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42450), resourceCulture);
            }
        }  
        public static string NinjaScriptIndicatorZeroLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Like every getter here, this returns text only and draws nothing. It may be
                // called from several threads at once, because ResourceManager.GetString supports
                // concurrent reads.
                return ResourceManager.GetString(DecodeString(42516), resourceCulture);
            }
        }  
        public static string NinjaScriptIsVisibleOnlyFocused
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42576), resourceCulture);
            }
        }  
        public static string NinjaScriptLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42642), resourceCulture);
            }
        }  
        public static string NinjaScriptLines
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42676), resourceCulture);
            }
        }  
        public static string NinjaScriptLoadingData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42712), resourceCulture);
            }
        }  
        /// <summary>
        /// Each market analyzer column has a description entry in this group and a separate name
        /// entry in the ColumnName group, for example NinjaScriptMarketAnalyzerColumnNameAskPrice.
        /// They are independent resources, so editing one text never changes the other.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnDescriptionAskPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42760), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionAskSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42864), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionAverageDailyVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(42966), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBeta
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43090), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBidAskSpread
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43186), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBidPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43298), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionBidSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43402), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43504), resourceCulture);
            }
        }  
        /// <summary>
        /// This is label text only. The property returns a string and does no date parsing or
        /// formatting, so the current culture affects only the wording.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearHighDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43624), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43752), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCalendarYearLowDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43870), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionChartMini
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(43996), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionChartNetChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44102), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionCurrentRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44218), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDailyHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44330), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDailyLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44436), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDailyVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44540), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDaysUntilRollover
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44650), resourceCulture);
            }
        }  
        /// <summary>
        /// The name repeats "Description" because the column itself is called Description. The name
        /// stands as is, since callers refer to it by that exact name.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44772), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDividendAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44882), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDividendPayDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(44998), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionDividendYield
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45116), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionEarningsPerShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45230), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionFiveYearsGrowthPercentage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45350), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionHigh52Weeks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45488), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionHigh52WeeksDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45598), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionHistoricalVolatility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45716), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionInstrument
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45844), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLastClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(45952), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46058), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLastSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46164), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLow52Weeks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46268), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionLow52WeeksDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46376), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionMarketCap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46492), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionMarketPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46598), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNetChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // NetChange, NetChangeMaxDown and NetChangeMaxUp each read their own entry.
                // Changing the wording of one leaves the others alone.
                return ResourceManager.GetString(DecodeString(46708), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNetChangeMaxDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46814), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNetChangeMaxUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(46934), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNextYearsEarningsPerShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47050), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionNotes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47188), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionOpening
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47286), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionOpenInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47388), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPercentHeldByInstitutions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47500), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPositionAvgPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47638), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPositionSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47758), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionPriceEarningsRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47870), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionProfitLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(47994), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionRealizedProfitLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48102), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionRevenuePerShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48226), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionSettlement
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48344), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionSharesOutstanding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48452), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionShortInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48574), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionShortInterestRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48688), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionTimeLastTick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48812), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionTradedContracts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(48924), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionTSTrend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(49042), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionUnrealizedProfitLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(49144), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnDescriptionVwap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The name suffix is Vwap, in that casing. A caller that spells it differently
                // will not compile against this property.
                return ResourceManager.GetString(DecodeString(49272), resourceCulture);
            }
        }  
        /// <summary>
        /// This starts the ColumnName entries. Nothing in the code links a name to its description,
        /// so adding a column means adding both properties, each with its own DecodeString
        /// argument.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnNameAskPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A missing entry returns null here just as in the description group. A null
                // column name may leave a header blank rather than fail.
                return ResourceManager.GetString(DecodeString(49368), resourceCulture);
            }
        }  
        public static string NinjaScriptMarketAnalyzerColumnNameAskSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(49458), resourceCulture);
            }
        }
    }
}
