namespace NinjaTrader.Custom
{
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

    public partial class Resource
    {
        /// <summary>
        /// Each getter looks up a key produced by DecodeString and resolves it against the culture
        /// passed as the second argument. When that argument is null, ResourceManager falls back to
        /// the current UI culture, and then to neutral resources when a culture has no entry.
        /// </summary>
        public static string CountType_Trades
        {
            // NoInlining keeps every getter as its own call frame, so the JIT never folds the
            // lookup into the caller. Keep this attribute on any property added in the same
            // pattern.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // GetObject with a cast returns null when the key is missing in every culture. It
                // throws InvalidCastException when the stored value is not a string, so callers
                // must handle a null text.
                return (string) ResourceManager.GetObject(DecodeString(2912), CDFQcxrmh);
            }
        }

        public static string CountType_Volume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // GetString also returns null for a missing key, but it throws
                // InvalidOperationException rather than InvalidCastException when the value is not
                // a string. The two forms behave the same for string resources.
                return ResourceManager.GetString(DecodeString(2948), CDFQcxrmh);
            }
        }

        /// <summary>
        /// This text is shown as an error, so a null result from a missing key would leave the
        /// message empty rather than failing the lookup.
        /// </summary>
        public static string CurrentDayOHLError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(2984), CDFQcxrmh);
            }
        }

        public static string CurrentDayOHLHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3024), CDFQcxrmh);
            }
        }

        public static string CurrentDayOHLLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3062), CDFQcxrmh);
            }
        }

        public static string CurrentDayOHLOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3098), CDFQcxrmh);
            }
        }

        public static string CustomWindowAddOnBuyMarket
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3136), CDFQcxrmh);
            }
        }

        public static string CustomWindowAddOnSellMarket
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3192), CDFQcxrmh);
            }
        }

        public static string CustomWindowSampleDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3250), CDFQcxrmh);
            }
        }

        public static string CustomWindowSampleName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3312), CDFQcxrmh);
            }
        }

        /// <summary>
        /// Every DataBarsType getter uses a distinct DecodeString argument. Reusing an argument
        /// would make two properties return the same text.
        /// </summary>
        public static string DataBarsTypeDaily
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3360), CDFQcxrmh);
            }
        }

        /// <summary>
        /// Day and Daily are separate keys with separate arguments, so each culture can word them
        /// differently.
        /// </summary>
        public static string DataBarsTypeDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3398), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeMinute
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3432), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeMonth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3472), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeMonthly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3510), CDFQcxrmh);
            }
        }

        public static string DataBarsTypePointAndFigure
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3552), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeRange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3608), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeRenko
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3646), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeSecond
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3684), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeTick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3724), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3760), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeWeek
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3800), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeWeekly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3836), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeYear
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3876), CDFQcxrmh);
            }
        }

        public static string DataBarsTypeYearly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3912), CDFQcxrmh);
            }
        }

        /// <summary>
        /// Singular and plural forms are separate resources rather than one built from the other,
        /// so each culture supplies its own plural.
        /// </summary>
        public static string Day
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(3952), CDFQcxrmh);
            }
        }

        public static string Days
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3962), CDFQcxrmh);
            }
        }

        public static string DeviationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(3974), CDFQcxrmh);
            }
        }

        public static string DeviationValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4004), CDFQcxrmh);
            }
        }

        public static string DMMinusDI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4036), CDFQcxrmh);
            }
        }

        public static string DMPlusDI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4058), CDFQcxrmh);
            }
        }

        public static string DonchianChannelMean
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4078), CDFQcxrmh);
            }
        }

        public static string DownBarColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4120), CDFQcxrmh);
            }
        }

        public static string DrawingToolIndicatorDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4148), CDFQcxrmh);
            }
        }

        public static string DrawingToolIndicatorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4214), CDFQcxrmh);
            }
        }

        public static string DrawLines
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4266), CDFQcxrmh);
            }
        }

        /// <summary>
        /// EMA1 and EMA2 are fetched independently. Renaming or removing one key in the resources
        /// does not affect the other.
        /// </summary>
        public static string EMA1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4288), CDFQcxrmh);
            }
        }

        public static string EMA2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4300), CDFQcxrmh);
            }
        }

        public static string EmailSignature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4312), CDFQcxrmh);
            }
        }

        public static string EnvelopePercentage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4344), CDFQcxrmh);
            }
        }

        public static string FacebookServiceName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4384), CDFQcxrmh);
            }
        }

        public static string FacebookSignature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4426), CDFQcxrmh);
            }
        }

        public static string Fast
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4464), CDFQcxrmh);
            }
        }

        public static string FastLimit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4476), CDFQcxrmh);
            }
        }

        public static string FastPeriod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4498), CDFQcxrmh);
            }
        }

        /// <summary>
        /// The FibonacciTextAlignment, GannFanDirection and HighlightVerticalRangeUnit getters
        /// follow an Enum_Member naming shape. Any code that matches these names to enum members
        /// depends on that shape, so renaming a property can break such a match.
        /// </summary>
        public static string FibonacciTextAlignment_ExtremeLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4522), CDFQcxrmh);
            }
        }

        public static string FibonacciTextAlignment_ExtremeRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4594), CDFQcxrmh);
            }
        }

        public static string FibonacciTextAlignment_Left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4668), CDFQcxrmh);
            }
        }

        public static string FibonacciTextAlignment_Off
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4726), CDFQcxrmh);
            }
        }

        public static string FibonacciTextAlignment_Right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4782), CDFQcxrmh);
            }
        }

        /// <summary>
        /// The two file filter texts are kept apart, one for the loading dialog and one for
        /// WinForms, so their formats can differ per culture.
        /// </summary>
        public static string FileFilterAnyLoadingDialog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4842), CDFQcxrmh);
            }
        }

        public static string FileFilterAnyWinForms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4898), CDFQcxrmh);
            }
        }

        public static string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4944), CDFQcxrmh);
            }
        }

        public static string Font
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4964), CDFQcxrmh);
            }
        }

        public static string Forecast
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(4976), CDFQcxrmh);
            }
        }

        public static string GannFanDirection_DownLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(4996), CDFQcxrmh);
            }
        }

        public static string GannFanDirection_DownRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5050), CDFQcxrmh);
            }
        }

        public static string GannFanDirection_UpLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5106), CDFQcxrmh);
            }
        }

        public static string GannFanDirection_UpRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5156), CDFQcxrmh);
            }
        }

        public static string GuiAuthorize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5208), CDFQcxrmh);
            }
        }

        public static string GuiChartStyleDojiBrush
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5236), CDFQcxrmh);
            }
        }

        public static string HigherHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5284), CDFQcxrmh);
            }
        }

        public static string HigherLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5308), CDFQcxrmh);
            }
        }

        public static string HighlightVerticalRangeUnit_Currency
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5330), CDFQcxrmh);
            }
        }

        public static string HighlightVerticalRangeUnit_Percent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5404), CDFQcxrmh);
            }
        }

        public static string HighlightVerticalRangeUnit_Pips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5476), CDFQcxrmh);
            }
        }

        public static string HighlightVerticalRangeUnit_Price
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5542), CDFQcxrmh);
            }
        }

        public static string HighlightVerticalRangeUnit_Ticks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5610), CDFQcxrmh);
            }
        }

        public static string HLCCalculationMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5678), CDFQcxrmh);
            }
        }

        /// <summary>
        /// The HLCCalculationMode option texts and their description are separate lookups. Adding a
        /// mode needs both a new property and a resource entry in every culture used.
        /// </summary>
        public static string HLCCalculationMode_CalcFromIntradayData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5718), CDFQcxrmh);
            }
        }

        public static string HLCCalculationMode_DailyBars
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5800), CDFQcxrmh);
            }
        }

        public static string HLCCalculationMode_UserDefinedValues
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5860), CDFQcxrmh);
            }
        }

        public static string HLCCalculationModeDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(5936), CDFQcxrmh);
            }
        }

        public static string Import
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(5998), CDFQcxrmh);
            }
        }

        public static string ImportTypeNinjaTraderBeginningOfBar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6014), CDFQcxrmh);
            }
        }

        /// <summary>
        /// Import error texts may carry format placeholders. If so, the caller fills them in, and a
        /// culture whose placeholder count differs from the caller's arguments would make string
        /// formatting throw.
        /// </summary>
        public static string ImportTypeNinjaTraderDateTimeFormatError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6088), CDFQcxrmh);
            }
        }

        public static string ImportTypeNinjaTraderEndOfBar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6172), CDFQcxrmh);
            }
        }

        /// <summary>
        /// A missing culture entry falls back to the neutral resource text, so this error can
        /// appear in a different language from the surrounding UI.
        /// </summary>
        public static string ImportTypeNinjaTraderFieldSeparatorNotIdentified
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6234), CDFQcxrmh);
            }
        }

        public static string ImportTypeNinjaTraderFormatError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(6334), CDFQcxrmh);
            }
        }

        public static string ImportTypeNinjaTraderInstrumentNotSupported
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(6402), CDFQcxrmh);
            }
        }

        public static string ImportTypeNinjaTraderNumericPriceFormatError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) ResourceManager.GetObject(DecodeString(6492), CDFQcxrmh);
            }
        }

        /// <summary>
        /// The DecodeString arguments rise with each property in this file. Inserting a property
        /// does not shift the existing ones, because each getter passes its own literal.
        /// </summary>
        public static string ImportTypeNinjaTraderUnableReadData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(DecodeString(6584), CDFQcxrmh);
            }
        }
    }
}
