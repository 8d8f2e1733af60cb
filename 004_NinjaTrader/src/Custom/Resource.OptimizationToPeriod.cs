/*
 * Supplies a block of culture-dependent strings as static read-only string properties on the
 * partial Resource class. Each getter passes a fixed integer id to one of two decoders,
 * StringDecoder.Instance.Decode or DecodeString with a cast to string. It then uses the decoded
 * text as the key for ResourceManager.GetString, together with resourceCulture, and hands back
 * that result. Apart from ResourceManager, resourceCulture and the two decoders, the getters share
 * no state and never call one another, so no property has to be read before another. The ids rise
 * strictly in declaration order, from 57110 at the top to 63230 at the end.
 */
namespace NinjaTrader.Custom
{
    using System.Runtime.CompilerServices;

    public partial class Resource
    {
        /// <summary>
        /// Every property in this class follows the same pattern. A numeric id is turned into a
        /// resource key, and that key is looked up in ResourceManager with the culture in
        /// resourceCulture. Nothing is cached, so each read repeats the lookup and follows any change to
        /// that culture.
        /// </summary>
        public static string NinjaScriptOptimizationFitnessNameMaxProfitFactorShort
        {
            // NoInlining stops the JIT from folding this getter into its callers, so it runs as
            // its own method frame under its own name. Every getter in this block carries the same
            // attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(57110), resourceCulture);
        }

        /// <summary>
        /// The key comes only from the id, never from the property name. Renaming a property keeps
        /// its text, while changing its id points it at a different entry.
        /// </summary>
        public static string NinjaScriptOptimizationFitnessNameMaxR2
        {
            // This path casts DecodeString's result to string before the lookup, and a null result
            // passes the cast unchanged. Any exception from the decoder or from GetString reaches
            // the caller, since nothing here catches it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(57222), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxR2Long
        {
            // The Long and Short variants have ids of their own, 57304 and 57394 beside 57222 for
            // the plain name. Each is therefore a separate lookup, not text built from the plain
            // entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(57304), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxR2Short
        {
            // Either decoder only yields the key, and the GetString call that follows is identical
            // on both paths. Which path a property uses does not change how resourceCulture is
            // applied.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(57394), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxSharpeRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(57486), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxSharpeRatioLong
        {
            // Worked trace for the cast path: this getter calls DecodeString(57586), casts the
            // result to string, and passes that key with resourceCulture to GetString.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(57586), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxSharpeRatioShort
        {
            // StringDecoder.Instance is read anew on each get, so this property decodes with
            // whatever instance that member holds at the moment of the call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(57694), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxSortinoRatio
        {
            // Worked trace for the other path: this getter calls
            // StringDecoder.Instance.Decode(57804), passes the returned key and resourceCulture to
            // GetString, and returns that string with no null check or fallback.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(57804), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxSortinoRatioLong
        {
            // Sortino's Long and Short entries sit at 57906 and 58016, right after the plain
            // entry's 57804. This matches the plain, Long, Short order used by the R2,
            // SharpeRatio, Strength, UlcerRatio, WinLossRatio, AvgMae and DrawDown entries.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(57906), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxSortinoRatioShort
        {
            // The property has a getter and no setter, so callers cannot replace this text through
            // it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(58016), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxStrength
        {
            // A Max or Min prefix in these names has no effect on the code. Both kinds are plain
            // string lookups with no comparison or ordering logic.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(58128), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxStrengthLong
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(58222), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxStrengthShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(58324), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxUlcerRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(58428), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxUlcerRatioLong
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(58526), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxUlcerRatioShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(58632), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxWinLossRatio
        {
            // WinLossRatio uses the cast path for all three of its variants, at ids 58740, 58842
            // and 58952.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(58740), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxWinLossRatioLong
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(58842), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMaxWinLossRatioShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(58952), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMinAvgMae
        {
            // The getter adds nothing to GetString's result, so any placeholders in the stored
            // text stay for the caller to fill.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59064), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMinAvgMaeLong
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59154), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMinAvgMaeShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59252), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMinDrawDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(59352), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMinDrawDownLong
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59446), resourceCulture);
        }

        public static string NinjaScriptOptimizationFitnessNameMinDrawDownShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59548), resourceCulture);
        }

        /// <summary>
        /// The two optimizer entries at 59652 and 59710 are independent keys. This code keeps no
        /// list of optimizers and ties neither string to an optimizer type.
        /// </summary>
        public static string NinjaScriptOptimizerDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59652), resourceCulture);
        }

        public static string NinjaScriptOptimizerGenetic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59710), resourceCulture);
        }

        /// <summary>
        /// Parameters (59768) and StrategyParameters (61896) are separate properties with separate
        /// ids, so their texts can differ even though their names overlap.
        /// </summary>
        public static string NinjaScriptParameters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59768), resourceCulture);
        }

        public static string NinjaScriptStrategyDescriptionSampleATMStrategy
        {
            // Each strategy description matches a StrategyName property further down by name, such
            // as 59814 here and 61370 for SampleATMStrategy's name. The code links the two only
            // through that naming, never through a shared key.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(59814), resourceCulture);
        }

        public static string NinjaScriptStrategyDescriptionSampleCustomPerformance
        {
            // Long description texts are fetched exactly like short labels, so text length makes
            // no difference to the code path.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(59912), resourceCulture);
        }

        public static string NinjaScriptStrategyDescriptionSampleFramework
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60022), resourceCulture);
        }

        public static string NinjaScriptStrategyDescriptionSampleMACrossOver
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(60116), resourceCulture);
        }

        public static string NinjaScriptStrategyDescriptionSampleMultiInstrument
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60214), resourceCulture);
        }

        public static string NinjaScriptStrategyDescriptionSampleMultiTimeFrame
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60320), resourceCulture);
        }

        public static string NinjaScriptStrategyGenerator
        {
            // None of the generator getters from 60424 to 61284 takes any input besides its fixed
            // id. Each one asks for the same key no matter what the caller is doing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(60424), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorCandleStickPatternPrompt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(60484), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorEntries
        {
            // Entries and EntriesOrExits are independent keys at 60592 and 60666; the longer text
            // is not assembled from the shorter one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60592), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorEntriesOrExits
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60666), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorIndicatorException
        {
            // This getter fetches message text like any other entry. It does not itself create or
            // throw an exception.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60754), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorIndicatorsPrompt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(60850), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorPeformance
        {
            // Callers bind to this member name exactly as written. The resource key is decoded
            // from 60942 and has nothing to do with how the member is spelled.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(60942), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61022), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorTerminated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61102), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorUseCandleStickPattern
        {
            // UseCandleStickPattern and UseIndicators are text only: they hold no flag, and
            // reading them switches nothing on.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61182), resourceCulture);
        }

        public static string NinjaScriptStrategyGeneratorUseIndicators
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61284), resourceCulture);
        }

        public static string NinjaScriptStrategyNameSampleATMStrategy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(61370), resourceCulture);
        }

        public static string NinjaScriptStrategyNameSampleCustomPerformance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61454), resourceCulture);
        }

        public static string NinjaScriptStrategyNameSampleFramework
        {
            // The sample strategy names run from 61370 to 61806 in the same order as the
            // descriptions run from 59814 to 60320.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61550), resourceCulture);
        }

        public static string NinjaScriptStrategyNameSampleMACrossOver
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61630), resourceCulture);
        }

        public static string NinjaScriptStrategyNameSampleMultiInstrument
        {
            // MultiInstrument's name uses the StringDecoder path while its description at 60214
            // uses DecodeString; the two members of a pair need not share a path.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(61714), resourceCulture);
        }

        public static string NinjaScriptStrategyNameSampleMultiTimeFrame
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61806), resourceCulture);
        }

        public static string NinjaScriptStrategyParameters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61896), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnApq
        {
            // SuperDom column names and their descriptions are separate entries; for example,
            // Apq's name is at 61958 and its description at 62126.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(61958), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnBaseInitializeBarsPoolError
        {
            // Reading this string has no side effect on any bars pool. The getter's only work is
            // the decode and the lookup.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62018), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnDescriptionApq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62126), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnDescriptionNotes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(62208), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnDescriptionPnl
        {
            // Pnl in this description's name and ProfitAndLoss in the column's name belong to two
            // separate members, at 62294 and 62528. Neither is an alias of the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(62294), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnDescriptionVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(62376), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnNotes
        {
            // The Notes, ProfitAndLoss and Volume column names sit at 62464, 62528 and 62608,
            // after all four column descriptions.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62464), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnProfitAndLoss
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62528), resourceCulture);
        }

        public static string NinjaScriptSuperDomColumnVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62608), resourceCulture);
        }

        public static string NinjaScriptTileError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62674), resourceCulture);
        }

        public static string NinjaScriptYOffset
        {
            // YOffset is looked up the same way as every other entry; it holds no offset value and
            // applies none.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62718), resourceCulture);
        }

        public static string NumberOfCotPlots
        {
            // Despite its name, NumberOfCotPlots returns text, not a count, so any number a caller
            // needs must come from elsewhere.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62758), resourceCulture);
        }

        public static string NumberOfTrendLines
        {
            // Like NumberOfCotPlots, this property returns text, so no limit on the number of
            // trend lines is enforced here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62794), resourceCulture);
        }

        public static string NumStdDev
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62834), resourceCulture);
        }

        public static string OffsetMultiplier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62856), resourceCulture);
        }

        public static string OldTrendsOpacity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62892), resourceCulture);
        }

        public static string Opacity
        {
            // Opacity returns a string like every other property here, so a caller that needs a
            // number must parse the text itself.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(62928), resourceCulture);
        }

        public static string PathCapMode_Arrow
        {
            // PathCapMode and PathToolCapMode are distinct member pairs, with ids 62946 and 62984
            // and then 63020 and 63066. Sharing the Arrow and Line suffixes does not make them
            // share keys.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62946), resourceCulture);
        }

        public static string PathCapMode_Line
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(62984), resourceCulture);
        }

        public static string PathToolCapMode_Arrow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(63020), resourceCulture);
        }

        public static string PathToolCapMode_Line
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(63066), resourceCulture);
        }

        public static string PerformanceMetricSampleCumProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(63110), resourceCulture);
        }

        public static string Period
        {
            // Period, PeriodD, PeriodK and PeriodQ use ids 63178, 63194, 63212 and 63230. Each
            // suffix letter selects a different member and key, not a variant of Period's text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString(StringDecoder.Instance.Decode(63178), resourceCulture);
        }

        public static string PeriodD
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(63194), resourceCulture);
        }

        public static string PeriodK
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(63212), resourceCulture);
        }

        public static string PeriodQ
        {
            // PeriodQ, at 63230, is the last and highest id in this block.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ResourceManager.GetString((string) DecodeString(63230), resourceCulture);
        }
    }
}
