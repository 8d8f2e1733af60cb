/*
 * Exposes a set of localized text values as static, read-only string properties on the partial
 * Resource class. Each getter passes its own integer to DecodeString, uses the result as a
 * resource name, and asks the shared ResourceManager for that entry under the shared
 * resourceCulture. It does so either through GetString or through GetObject followed by a cast to
 * string. Nothing is cached here, so every read repeats the lookup and reflects whatever
 * resourceCulture holds at that moment. The getters do not call each other and can be read in any
 * order or alone.
 */
namespace NinjaTrader.Custom
{
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

    public partial class Resource
    {
        /// <summary>
        /// Like every property here, this is static and has only a getter, so all callers see the
        /// same text. Changing what it returns means editing the resource entry, not this code.
        /// </summary>
        public static string CountType_Trades
        {
            // NoInlining stops the JIT from folding this getter into its callers, so it stays a
            // separate method in stack traces and profiles. The returned text is not affected.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Traced: DecodeString(2912) supplies the name, and GetObject fetches the entry
                // for resourceCulture. The cast then yields the string. An absent entry comes back
                // as null, and an entry holding a non-string value throws InvalidCastException at
                // this cast.
                return (string) ResourceManager.GetObject(DecodeString(2912), resourceCulture);
            }
        }

        /// <summary>
        /// This getter sits beside CountType_Trades but reads through GetString. The two properties
        /// therefore report a resource whose value is not text in different ways.
        /// </summary>
        public static string CountType_Volume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // GetString returns null for an absent entry. It throws InvalidOperationException
                // inside the resource manager when the stored value is not a string.
                return ResourceManager.GetString(DecodeString(2948), resourceCulture);
            }
        }

        /// <summary>
        /// Nothing here fills in placeholders or trims the text. Whatever the entry holds,
        /// including any format markers, is returned exactly as stored.
        /// </summary>
        public static string CurrentDayOHLError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // When resourceCulture is null, the lookup follows the calling thread's current UI
                // culture. Otherwise it falls back through parent cultures to the neutral
                // resources before giving up with null.
                return (string) ResourceManager.GetObject(DecodeString(2984), resourceCulture);
            }
        }

        /// <summary>
        /// CurrentDayOHLHigh, CurrentDayOHLLow and CurrentDayOHLOpen read three separate entries.
        /// Low uses GetString, while High and Open use GetObject with a cast, so a wrongly typed
        /// entry fails differently among them.
        /// </summary>
        public static string CurrentDayOHLHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3024), resourceCulture);
            }
        }

        public static string CurrentDayOHLLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each read performs the whole lookup again. If resourceCulture changes between
                // two reads, the two results may come from different cultures.
                return ResourceManager.GetString(DecodeString(3062), resourceCulture);
            }
        }

        public static string CurrentDayOHLOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This uses the same GetObject-and-cast pattern as CurrentDayOHLHigh. The integer
                // passed to DecodeString is the only thing that tells these getters apart, so
                // editing it points the property at another entry.
                return (string) ResourceManager.GetObject(DecodeString(3098), resourceCulture);
            }
        }

        /// <summary>
        /// CustomWindowAddOnBuyMarket and CustomWindowAddOnSellMarket share no state beyond
        /// ResourceManager and resourceCulture. Either can be read first or alone.
        /// </summary>
        public static string CustomWindowAddOnBuyMarket
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3136), resourceCulture);
            }
        }

        public static string CustomWindowAddOnSellMarket
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each property in this file passes a different integer to DecodeString. Reusing
                // another property's value would make both return the same text, with no error
                // raised.
                return (string) ResourceManager.GetObject(DecodeString(3192), resourceCulture);
            }
        }

        /// <summary>
        /// This getter and CustomWindowSampleName both read through GetObject with a cast. Either
        /// one returns null when the resource set lacks its entry.
        /// </summary>
        public static string CustomWindowSampleDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3250), resourceCulture);
            }
        }

        public static string CustomWindowSampleName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3312), resourceCulture);
            }
        }

        /// <summary>
        /// DataBarsTypeDaily through DataBarsTypeYearly form the longest run of similar getters.
        /// All of them use GetString except DataBarsTypeWeekly, which uses GetObject with a cast.
        /// </summary>
        public static string DataBarsTypeDaily
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Example: if resourceCulture names a culture that lacks this entry, GetString
                // tries the parent culture, then the neutral resources, and only then returns
                // null.
                return ResourceManager.GetString(DecodeString(3360), resourceCulture);
            }
        }

        /// <summary>
        /// DataBarsTypeDay and DataBarsTypeDaily read distinct entries, each with its own integer
        /// (3398 and 3360). Their similar names do not mean they share a value.
        /// </summary>
        public static string DataBarsTypeDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3398), resourceCulture);
            }
        }

        public static string DataBarsTypeMinute
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3432), resourceCulture);
            }
        }

        public static string DataBarsTypeMonth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3472), resourceCulture);
            }
        }

        public static string DataBarsTypeMonthly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3510), resourceCulture);
            }
        }

        public static string DataBarsTypePointAndFigure
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The text comes back as one string. Any spacing or punctuation inside the entry
                // is not split or altered here.
                return ResourceManager.GetString(DecodeString(3552), resourceCulture);
            }
        }

        public static string DataBarsTypeRange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3608), resourceCulture);
            }
        }

        public static string DataBarsTypeRenko
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3646), resourceCulture);
            }
        }

        public static string DataBarsTypeSecond
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A missing entry surfaces as null. A caller that builds a list from these getters
                // can therefore end up holding a null item.
                return ResourceManager.GetString(DecodeString(3684), resourceCulture);
            }
        }

        public static string DataBarsTypeTick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3724), resourceCulture);
            }
        }

        public static string DataBarsTypeVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3760), resourceCulture);
            }
        }

        public static string DataBarsTypeWeek
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3800), resourceCulture);
            }
        }

        /// <summary>
        /// This is the only getter in the DataBarsType run that uses GetObject. A non-string entry
        /// would throw InvalidCastException here, rather than the InvalidOperationException its
        /// neighbours raise.
        /// </summary>
        public static string DataBarsTypeWeekly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3836), resourceCulture);
            }
        }

        public static string DataBarsTypeYear
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3876), resourceCulture);
            }
        }

        public static string DataBarsTypeYearly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3912), resourceCulture);
            }
        }

        /// <summary>
        /// Day uses GetObject with a cast, while Days uses GetString. The pair differs only in how
        /// a wrongly typed entry is reported.
        /// </summary>
        public static string Day
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3952), resourceCulture);
            }
        }

        public static string Days
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3962), resourceCulture);
            }
        }

        /// <summary>
        /// DeviationType and DeviationValue are independent GetString lookups with their own
        /// integers, 3974 and 4004.
        /// </summary>
        public static string DeviationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3974), resourceCulture);
            }
        }

        public static string DeviationValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4004), resourceCulture);
            }
        }

        /// <summary>
        /// DMMinusDI and DMPlusDI take different lookup paths. The first goes through GetString,
        /// the second through GetObject with a cast.
        /// </summary>
        public static string DMMinusDI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4036), resourceCulture);
            }
        }

        public static string DMPlusDI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4058), resourceCulture);
            }
        }

        /// <summary>
        /// DonchianChannelMean casts the object it receives. A null result passes through the cast
        /// unchanged, so a missing entry yields null rather than an exception.
        /// </summary>
        public static string DonchianChannelMean
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4078), resourceCulture);
            }
        }

        public static string DownBarColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4120), resourceCulture);
            }
        }

        /// <summary>
        /// DrawingToolIndicatorDescription and DrawingToolIndicatorName read separate entries. The
        /// description goes through GetObject and the name through GetString.
        /// </summary>
        public static string DrawingToolIndicatorDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4148), resourceCulture);
            }
        }

        public static string DrawingToolIndicatorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4214), resourceCulture);
            }
        }

        public static string DrawLines
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4266), resourceCulture);
            }
        }

        /// <summary>
        /// EMA1 and EMA2 read distinct entries, with integers 4288 and 4300. Neither value is
        /// derived from the other or from a shared base text.
        /// </summary>
        public static string EMA1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4288), resourceCulture);
            }
        }

        public static string EMA2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4300), resourceCulture);
            }
        }

        /// <summary>
        /// EmailSignature is returned exactly as stored. The getter adds no line breaks, trimming
        /// or substitution.
        /// </summary>
        public static string EmailSignature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4312), resourceCulture);
            }
        }

        public static string EnvelopePercentage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4344), resourceCulture);
            }
        }

        /// <summary>
        /// This getter uses GetObject and the next one uses GetString. Both depend on
        /// resourceCulture as it stands at the moment of reading.
        /// </summary>
        public static string FacebookServiceName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4384), resourceCulture);
            }
        }

        public static string FacebookSignature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4426), resourceCulture);
            }
        }

        /// <summary>
        /// Fast, FastLimit and FastPeriod are three separate entries. Only FastPeriod uses
        /// GetString.
        /// </summary>
        public static string Fast
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4464), resourceCulture);
            }
        }

        public static string FastLimit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4476), resourceCulture);
            }
        }

        public static string FastPeriod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4498), resourceCulture);
            }
        }

        /// <summary>
        /// Each of the five FibonacciTextAlignment_ getters reads one entry. Only
        /// FibonacciTextAlignment_Off uses GetString; the other four use GetObject with a cast.
        /// </summary>
        public static string FibonacciTextAlignment_ExtremeLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4522), resourceCulture);
            }
        }

        public static string FibonacciTextAlignment_ExtremeRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4594), resourceCulture);
            }
        }

        public static string FibonacciTextAlignment_Left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4668), resourceCulture);
            }
        }

        public static string FibonacciTextAlignment_Off
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4726), resourceCulture);
            }
        }

        public static string FibonacciTextAlignment_Right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4782), resourceCulture);
            }
        }

        /// <summary>
        /// FileFilterAnyLoadingDialog and FileFilterAnyWinForms return their text unchanged. Any
        /// separators inside the stored value reach the caller as they are.
        /// </summary>
        public static string FileFilterAnyLoadingDialog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4842), resourceCulture);
            }
        }

        public static string FileFilterAnyWinForms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4898), resourceCulture);
            }
        }

        /// <summary>
        /// FileName uses GetString, while Font and Forecast below it use GetObject with a cast.
        /// </summary>
        public static string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4944), resourceCulture);
            }
        }

        public static string Font
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4964), resourceCulture);
            }
        }

        public static string Forecast
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4976), resourceCulture);
            }
        }

        /// <summary>
        /// The four GannFanDirection_ getters split evenly. DownLeft and UpLeft use GetString,
        /// while DownRight and UpRight use GetObject with a cast.
        /// </summary>
        public static string GannFanDirection_DownLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4996), resourceCulture);
            }
        }

        public static string GannFanDirection_DownRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5050), resourceCulture);
            }
        }

        public static string GannFanDirection_UpLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5106), resourceCulture);
            }
        }

        public static string GannFanDirection_UpRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5156), resourceCulture);
            }
        }

        /// <summary>
        /// GuiAuthorize and GuiChartStyleDojiBrush both read through GetString. A missing entry
        /// gives null for either.
        /// </summary>
        public static string GuiAuthorize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5208), resourceCulture);
            }
        }

        public static string GuiChartStyleDojiBrush
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5236), resourceCulture);
            }
        }

        /// <summary>
        /// HigherHigh and HigherLow read separate entries through GetString, with integers 5284 and
        /// 5308.
        /// </summary>
        public static string HigherHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5284), resourceCulture);
            }
        }

        public static string HigherLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5308), resourceCulture);
            }
        }

        /// <summary>
        /// Of the five HighlightVerticalRangeUnit_ getters, Currency, Price and Ticks use
        /// GetString. Percent and Pips use GetObject with a cast.
        /// </summary>
        public static string HighlightVerticalRangeUnit_Currency
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5330), resourceCulture);
            }
        }

        public static string HighlightVerticalRangeUnit_Percent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5404), resourceCulture);
            }
        }

        public static string HighlightVerticalRangeUnit_Pips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5476), resourceCulture);
            }
        }

        public static string HighlightVerticalRangeUnit_Price
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5542), resourceCulture);
            }
        }

        public static string HighlightVerticalRangeUnit_Ticks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5610), resourceCulture);
            }
        }

        /// <summary>
        /// Of the five HLCCalculationMode getters, only HLCCalculationMode_UserDefinedValues goes
        /// through GetObject; the rest use GetString.
        /// </summary>
        public static string HLCCalculationMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5678), resourceCulture);
            }
        }

        public static string HLCCalculationMode_CalcFromIntradayData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5718), resourceCulture);
            }
        }

        public static string HLCCalculationMode_DailyBars
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5800), resourceCulture);
            }
        }

        public static string HLCCalculationMode_UserDefinedValues
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5860), resourceCulture);
            }
        }

        public static string HLCCalculationModeDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5936), resourceCulture);
            }
        }

        /// <summary>
        /// Import reads its entry through GetObject, so a non-string value would fail at the cast
        /// in this getter.
        /// </summary>
        public static string Import
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5998), resourceCulture);
            }
        }

        /// <summary>
        /// Eight ImportType getters follow. Those ending in FormatError (the plain one),
        /// InstrumentNotSupported and UnableReadData use GetString, and the other five use
        /// GetObject with a cast.
        /// </summary>
        public static string ImportTypeNinjaTraderBeginningOfBar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6014), resourceCulture);
            }
        }

        public static string ImportTypeNinjaTraderDateTimeFormatError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6088), resourceCulture);
            }
        }

        public static string ImportTypeNinjaTraderEndOfBar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6172), resourceCulture);
            }
        }

        public static string ImportTypeNinjaTraderFieldSeparatorNotIdentified
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6234), resourceCulture);
            }
        }

        /// <summary>
        /// This getter uses GetString while its neighbours above it cast GetObject's result. Keep
        /// that in mind when changing how the entry is stored.
        /// </summary>
        public static string ImportTypeNinjaTraderFormatError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(6334), resourceCulture);
            }
        }

        public static string ImportTypeNinjaTraderInstrumentNotSupported
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(6402), resourceCulture);
            }
        }

        public static string ImportTypeNinjaTraderNumericPriceFormatError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6492), resourceCulture);
            }
        }

        public static string ImportTypeNinjaTraderUnableReadData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // As with every getter here, a null resourceCulture leaves the calling thread's
                // current UI culture to decide which translation is returned.
                return ResourceManager.GetString(DecodeString(6584), resourceCulture);
            }
        }
    }
}
