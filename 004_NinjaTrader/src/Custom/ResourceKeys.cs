/*
 * Supplies the numbered key lookups of the Resource class and the string keys of the indicator
 * names. There are five lookups, two static methods and three nested singletons, and each forwards
 * to StringTable.Default.Get. So for a given id all five return the same text, and changing
 * StringTable changes them together. Resources holds compile-time string constants, listed in
 * ordinal order of their values. StringTable sits in the global namespace, where Resource reaches
 * it by its bare name, and this using directive serves its CultureInfo.
 */
using System.Globalization;

namespace NinjaTrader.Custom
{
    /// <summary>
    /// The key lookups the Resource getters call. Most of them hide their keys behind numbers;
    /// those keys are not recovered here: every numbered lookup gives the same placeholder, the
    /// number as text, which names no resource, so such a getter returns null.
    /// </summary>
    public partial class Resource
    {
        /// <summary>
        /// Forwards to StringTable.Default; DecodeString(42) returns "42".
        /// </summary>
        private static string DecodeString(int id)
        {
            // Adds nothing to the forwarded result; callers get exactly StringTable's text.
            return StringTable.Default.Get(id);
        }

        /// <summary>
        /// Same result as DecodeString for the same id, since both end in StringTable.Default.Get.
        /// </summary>
        private static string DecryptKey(int id)
        {
            return StringTable.Default.Get(id);
        }

        /// <summary>
        /// Private and sealed, so only Resource code reaches it, through the shared Default
        /// instance.
        /// </summary>
        private sealed class KeyDecryptor
        {
            /// <summary>
            /// A static readonly field is built once, when the class is first used, and the
            /// runtime's type initialization gives every thread that single instance.
            /// </summary>
            public static readonly KeyDecryptor Default = new KeyDecryptor();

            /// <summary>
            /// Holds no state; the id goes to StringTable unchanged, so Decrypt(-3) returns "-3".
            /// </summary>
            public string Decrypt(int id)
            {
                return StringTable.Default.Get(id);
            }
        }

        /// <summary>
        /// Another stateless forwarder, reached through Instance rather than Default.
        /// </summary>
        private sealed class StringDecoder
        {
            /// <summary>
            /// Built on first use of StringDecoder, independently of KeyDecryptor.Default and
            /// StringStore.Instance; the three singletons share no state.
            /// </summary>
            public static readonly StringDecoder Instance = new StringDecoder();

            /// <summary>
            /// Decode(7) and KeyDecryptor.Default.Decrypt(7) both return "7".
            /// </summary>
            public string Decode(int id)
            {
                return StringTable.Default.Get(id);
            }
        }

        private sealed class StringStore
        {
            /// <summary>
            /// Same single-instance pattern as KeyDecryptor.Default.
            /// </summary>
            public static readonly StringStore Instance = new StringStore();

            /// <summary>
            /// StringStore.Instance.Get(id) equals StringTable.Default.Get(id) for every id.
            /// </summary>
            public string Get(int id)
            {
                return StringTable.Default.Get(id);
            }
        }
    }

    /// <summary>The resource keys of the indicator names, each named after its getter.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Each value here is the constant's name minus its trailing digit, so this one holds
        /// NinjaScriptIndicatorNameEMA. As internal consts they are copied into each use at compile
        /// time, so a changed value only reaches code that is rebuilt.
        /// </summary>
        internal const string NinjaScriptIndicatorNameEMA1 = "NinjaScriptIndicatorNameEMA";
        /// <summary>
        /// Follows EMA because ordinal order puts every capital before every lower-case letter: 'M'
        /// sorts before 'a'.
        /// </summary>
        internal const string NinjaScriptIndicatorNameEaseOfMovement1 = "NinjaScriptIndicatorNameEaseOfMovement";
        internal const string NinjaScriptIndicatorNameFOSC1 = "NinjaScriptIndicatorNameFOSC";
        /// <summary>
        /// FibonacciPivots follows FOSC because 'O' sorts before 'i'.
        /// </summary>
        internal const string NinjaScriptIndicatorNameFibonacciPivots1 = "NinjaScriptIndicatorNameFibonacciPivots";
        internal const string NinjaScriptIndicatorNameFisherTransform1 = "NinjaScriptIndicatorNameFisherTransform";
        internal const string NinjaScriptIndicatorNameHMA1 = "NinjaScriptIndicatorNameHMA";
        internal const string NinjaScriptIndicatorNameKAMA1 = "NinjaScriptIndicatorNameKAMA";
        internal const string NinjaScriptIndicatorNameKelterChannel1 = "NinjaScriptIndicatorNameKelterChannel";
        internal const string NinjaScriptIndicatorNameKeyReversalDown1 = "NinjaScriptIndicatorNameKeyReversalDown";
        internal const string NinjaScriptIndicatorNameKeyReversalUp1 = "NinjaScriptIndicatorNameKeyReversalUp";
        internal const string NinjaScriptIndicatorNameLinReg1 = "NinjaScriptIndicatorNameLinReg";
        internal const string NinjaScriptIndicatorNameLinRegIntercept1 = "NinjaScriptIndicatorNameLinRegIntercept";
        internal const string NinjaScriptIndicatorNameLinRegSlope1 = "NinjaScriptIndicatorNameLinRegSlope";
        internal const string NinjaScriptIndicatorNameMACD1 = "NinjaScriptIndicatorNameMACD";
        internal const string NinjaScriptIndicatorNameMAEnvelopes1 = "NinjaScriptIndicatorNameMAEnvelopes";
        internal const string NinjaScriptIndicatorNameMAMA1 = "NinjaScriptIndicatorNameMAMA";
        internal const string NinjaScriptIndicatorNameMAX1 = "NinjaScriptIndicatorNameMAX";
        internal const string NinjaScriptIndicatorNameMFI1 = "NinjaScriptIndicatorNameMFI";
        internal const string NinjaScriptIndicatorNameMIN1 = "NinjaScriptIndicatorNameMIN";
        /// <summary>
        /// McClellanOscillator comes after MIN since 'c' sorts after 'I'.
        /// </summary>
        internal const string NinjaScriptIndicatorNameMcClellanOscillator1 = "NinjaScriptIndicatorNameMcClellanOscillator";
        internal const string NinjaScriptIndicatorNameMomentum1 = "NinjaScriptIndicatorNameMomentum";
        internal const string NinjaScriptIndicatorNameMoneyFlowOscillator1 = "NinjaScriptIndicatorNameMoneyFlowOscillator";
        internal const string NinjaScriptIndicatorNameMovingAverageRibbon1 = "NinjaScriptIndicatorNameMovingAverageRibbon";
        internal const string NinjaScriptIndicatorNameNBarsDown1 = "NinjaScriptIndicatorNameNBarsDown";
        internal const string NinjaScriptIndicatorNameNBarsUp1 = "NinjaScriptIndicatorNameNBarsUp";
        internal const string NinjaScriptIndicatorNameNetChangeDisplay1 = "NinjaScriptIndicatorNameNetChangeDisplay";
        internal const string NinjaScriptIndicatorNameOBV1 = "NinjaScriptIndicatorNameOBV";
        internal const string NinjaScriptIndicatorNamePFE1 = "NinjaScriptIndicatorNamePFE";
        internal const string NinjaScriptIndicatorNamePPO1 = "NinjaScriptIndicatorNamePPO";
        internal const string NinjaScriptIndicatorNameParabolicSAR1 = "NinjaScriptIndicatorNameParabolicSAR";
        internal const string NinjaScriptIndicatorNamePivots1 = "NinjaScriptIndicatorNamePivots";
        internal const string NinjaScriptIndicatorNamePriceLine1 = "NinjaScriptIndicatorNamePriceLine";
        internal const string NinjaScriptIndicatorNamePriceOscillator1 = "NinjaScriptIndicatorNamePriceOscillator";
        internal const string NinjaScriptIndicatorNamePriorDayOHLC1 = "NinjaScriptIndicatorNamePriorDayOHLC";
        internal const string NinjaScriptIndicatorNamePsychologicalLine1 = "NinjaScriptIndicatorNamePsychologicalLine";
        internal const string NinjaScriptIndicatorNameRIND1 = "NinjaScriptIndicatorNameRIND";
        internal const string NinjaScriptIndicatorNameROC1 = "NinjaScriptIndicatorNameROC";
        internal const string NinjaScriptIndicatorNameRSI1 = "NinjaScriptIndicatorNameRSI";
        internal const string NinjaScriptIndicatorNameRSS1 = "NinjaScriptIndicatorNameRSS";
        /// <summary>
        /// RSquared follows RSS because 'S' sorts before 'q'.
        /// </summary>
        internal const string NinjaScriptIndicatorNameRSquared1 = "NinjaScriptIndicatorNameRSquared";
        /// <summary>
        /// The name ends in 3 but the value drops it; the key is NinjaScriptIndicatorNameRVI.
        /// </summary>
        internal const string NinjaScriptIndicatorNameRVI3 = "NinjaScriptIndicatorNameRVI";
        internal const string NinjaScriptIndicatorNameRange1 = "NinjaScriptIndicatorNameRange";
        internal const string NinjaScriptIndicatorNameRangeCounter1 = "NinjaScriptIndicatorNameRangeCounter";
        internal const string NinjaScriptIndicatorNameRegressionChannel1 = "NinjaScriptIndicatorNameRegressionChannel";
        /// <summary>
        /// A separate key from the RVI one above; the two values share no prefix beyond
        /// NinjaScriptIndicatorNameR.
        /// </summary>
        internal const string NinjaScriptIndicatorNameRelativeVigorIndex1 = "NinjaScriptIndicatorNameRelativeVigorIndex";
        internal const string NinjaScriptIndicatorNameSMA1 = "NinjaScriptIndicatorNameSMA";
        internal const string NinjaScriptIndicatorNameSUM1 = "NinjaScriptIndicatorNameSUM";
        internal const string NinjaScriptIndicatorNameSampleCustomRender1 = "NinjaScriptIndicatorNameSampleCustomRender";
        internal const string NinjaScriptIndicatorNameStdDev1 = "NinjaScriptIndicatorNameStdDev";
        internal const string NinjaScriptIndicatorNameStdError1 = "NinjaScriptIndicatorNameStdError";
        /// <summary>
        /// StochRSI precedes Stochastics because 'R' sorts before 'a'.
        /// </summary>
        internal const string NinjaScriptIndicatorNameStochRSI1 = "NinjaScriptIndicatorNameStochRSI";
        internal const string NinjaScriptIndicatorNameStochastics1 = "NinjaScriptIndicatorNameStochastics";
        internal const string NinjaScriptIndicatorNameStochasticsFast1 = "NinjaScriptIndicatorNameStochasticsFast";
        internal const string NinjaScriptIndicatorNameSwing1 = "NinjaScriptIndicatorNameSwing";
        /// <summary>
        /// Here the trailing 3 belongs to the key itself: the value is NinjaScriptIndicatorNameT3,
        /// the same as the name.
        /// </summary>
        internal const string NinjaScriptIndicatorNameT3 = "NinjaScriptIndicatorNameT3";
        internal const string NinjaScriptIndicatorNameTEMA1 = "NinjaScriptIndicatorNameTEMA";
        internal const string NinjaScriptIndicatorNameTMA1 = "NinjaScriptIndicatorNameTMA";
        /// <summary>
        /// The name ends in 2 and the value in TRIX; the digit is not part of the key.
        /// </summary>
        internal const string NinjaScriptIndicatorNameTRIX2 = "NinjaScriptIndicatorNameTRIX";
        internal const string NinjaScriptIndicatorNameTSF1 = "NinjaScriptIndicatorNameTSF";
        internal const string NinjaScriptIndicatorNameTSI1 = "NinjaScriptIndicatorNameTSI";
        internal const string NinjaScriptIndicatorNameTickCounter1 = "NinjaScriptIndicatorNameTickCounter";
        internal const string NinjaScriptIndicatorNameTrendLines1 = "NinjaScriptIndicatorNameTrendLines";
        internal const string NinjaScriptIndicatorNameUltimateOscillator1 = "NinjaScriptIndicatorNameUltimateOscillator";
        internal const string NinjaScriptIndicatorNameVMA1 = "NinjaScriptIndicatorNameVMA";
        internal const string NinjaScriptIndicatorNameVOL1 = "NinjaScriptIndicatorNameVOL";
        /// <summary>
        /// VOL precedes VOLMA, because a key that is a prefix of another sorts first.
        /// </summary>
        internal const string NinjaScriptIndicatorNameVOLMA1 = "NinjaScriptIndicatorNameVOLMA";
        internal const string NinjaScriptIndicatorNameVROC1 = "NinjaScriptIndicatorNameVROC";
        internal const string NinjaScriptIndicatorNameVWMA1 = "NinjaScriptIndicatorNameVWMA";
        internal const string NinjaScriptIndicatorNameVolumeCounter1 = "NinjaScriptIndicatorNameVolumeCounter";
        internal const string NinjaScriptIndicatorNameVolumeOscillator1 = "NinjaScriptIndicatorNameVolumeOscillator";
        internal const string NinjaScriptIndicatorNameVolumeProfile1 = "NinjaScriptIndicatorNameVolumeProfile";
        internal const string NinjaScriptIndicatorNameVolumeUpDown1 = "NinjaScriptIndicatorNameVolumeUpDown";
        /// <summary>
        /// VolumesZones follows VolumeUpDown because 'U' sorts before 's'.
        /// </summary>
        internal const string NinjaScriptIndicatorNameVolumesZones1 = "NinjaScriptIndicatorNameVolumesZones";
        internal const string NinjaScriptIndicatorNameVortex1 = "NinjaScriptIndicatorNameVortex";
        internal const string NinjaScriptIndicatorNameWMA1 = "NinjaScriptIndicatorNameWMA";
        internal const string NinjaScriptIndicatorNameWilliamsR1 = "NinjaScriptIndicatorNameWilliamsR";
        internal const string NinjaScriptIndicatorNameZLEMA1 = "NinjaScriptIndicatorNameZLEMA";
        internal const string NinjaScriptIndicatorNameZigZag1 = "NinjaScriptIndicatorNameZigZag";
        /// <summary>
        /// The one key without the Name segment; it sorts last because "Ne" follows "Na".
        /// </summary>
        internal const string NinjaScriptIndicatorNeutral1 = "NinjaScriptIndicatorNeutral";
    }
}

/// <summary>
/// The numbered string lookup that the Resource getters and ZendeRen call; it gives the shared
/// placeholder, the number as text.
/// </summary>
internal sealed class StringTable
{
    /// <summary>
    /// Built once at type initialization; it holds no state, so sharing it across threads needs no
    /// locking.
    /// </summary>
    public static readonly StringTable Default = new StringTable();

    /// <summary>
    /// Returns the id as decimal text, never null or empty, so a lookup for any id yields a
    /// non-empty key.
    /// </summary>
    public string Get(int id)
    {
        // The invariant culture fixes the minus sign, so -15 gives "-15" whatever the thread's
        // current culture.
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
