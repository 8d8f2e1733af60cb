namespace NinjaTrader.Custom {
    public partial class Resource {
        
        /// <summary>
        /// The Avg, Count and Default getters follow the same lookup rule as the description
        /// getters below. A key absent from every culture returns null, not an empty string.
        /// </summary>
        public static string NinjaScriptIndicatorAvg {
            // NoInlining makes the JIT always compile this getter as a separate call with its own
            // stack frame. It has no effect on the returned value: an inlined getter would perform
            // the same GetString call with the same key and culture.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The key argument is a non-null literal in every getter here, so GetString's
                // ArgumentNullException path for a null name can never be reached from this class.
                return ResourceManager.GetString("NinjaScriptIndicatorAvg", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorCount", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDefault {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDefault", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each description key ends in the indicator's abbreviation exactly as written here, in
        /// upper case. Because matching is case-sensitive by default,
        /// "NinjaScriptIndicatorDescriptionAdl" would find nothing and return null.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionADL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionADL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ADX and ADXR share a prefix but are separate entries. The lookup needs the whole key to
        /// match, so this getter never returns the ADXR text, and a missing ADX entry is not filled
        /// from ADXR.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionADX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionADX", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionADXR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionADXR", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionAPZ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionAPZ", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionAroon {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionAroon", resourceCulture);
            }
        }
        
        /// <summary>
        /// AroonOscillator is looked up on its own. If its entry is absent for a culture, the
        /// result falls back through that culture's parents to the neutral AroonOscillator entry,
        /// never to the Aroon entry.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionAroonOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionAroonOscillator", resourceCulture);
            }
        }
        
        /// <summary>
        /// Upper-case abbreviations such as ATR must keep that casing in the resources. A resource
        /// named "…Atr" and this literal "…ATR" do not match.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionATR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionATR", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBarTimer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBarTimer", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBlockVolume {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBlockVolume", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBollinger {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBollinger", resourceCulture);
            }
        }
        
        /// <summary>
        /// BOP and Bollinger are unrelated keys despite sharing a first letter. Ordering in this
        /// class has no bearing on lookup; each key is found by name alone.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionBOP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBOP", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBuySellPressure {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBuySellPressure", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBuySellVolume {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBuySellVolume", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCamarillaPivots {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCamarillaPivots", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCandlestickPattern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCandlestickPattern", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCCI {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCCI", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChaikinMoneyFlow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChaikinMoneyFlow", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChaikinOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChaikinOscillator", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChaikinVolatility {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChaikinVolatility", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChoppinessIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChoppinessIndex", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCMO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCMO", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionConstantLines {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionConstantLines", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCorrelation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCorrelation", resourceCulture);
            }
        }
        
        /// <summary>
        /// COT follows Correlation here, but position is irrelevant. Moving, adding or removing a
        /// property changes no other property's result.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionCOT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCOT", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCurrentDayOHL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCurrentDayOHL", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDarvas {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDarvas", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDEMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDEMA", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDisparityIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDisparityIndex", resourceCulture);
            }
        }
        
        /// <summary>
        /// DM, DMI and DMIndex are three separate keys. A request for "…DM" does not match "…DMI"
        /// or "…DMIndex", so each needs its own entry in every culture where it should appear.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionDM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDM", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDMI {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDMI", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDMIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDMIndex", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDonchianChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDonchianChannel", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDoubleStochastics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDoubleStochastics", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionEaseOfMovement {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionEaseOfMovement", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionEMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionEMA", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionFibonacciPivots {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionFibonacciPivots", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionFisherTransform {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionFisherTransform", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionFOSC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionFOSC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter re-reads the entry on every access; NoInlining adds no caching. A culture
        /// change takes effect on the next read, and no earlier text is kept by this property.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionHMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionHMA", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKAMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKAMA", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKeltnerChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKeltnerChannel", resourceCulture);
            }
        }
        
        /// <summary>
        /// KeyReversalDown and KeyReversalUp differ only in their last word. Swapping the two
        /// literals would show each indicator the other's text without any error being raised.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionKeyReversalDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKeyReversalDown", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKeyReversalUp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKeyReversalUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// LinReg, LinRegIntercept and LinRegSlope are independent entries. A translation provided
        /// only for LinReg leaves the other two to fall back to their own neutral text, or to null
        /// if they have none.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionLinReg {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionLinReg", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionLinRegIntercept {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionLinRegIntercept", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionLinRegSlope {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionLinRegSlope", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMACD {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMACD", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMAEnvelopes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMAEnvelopes", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMAMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMAMA", resourceCulture);
            }
        }
        
        /// <summary>
        /// MAX and MIN are upper-case keys. Their casing must match the resource names, just like
        /// the other abbreviated indicator keys.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionMAX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMAX", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMcClellanOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMcClellanOscillator", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMFI {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMFI", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMIN {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMIN", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMomentum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMomentum", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMoneyFlowOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMoneyFlowOscillator", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMovingAverageRibbon {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMovingAverageRibbon", resourceCulture);
            }
        }
        
        /// <summary>
        /// NBarsDown and NBarsUp are looked up separately. Editing one entry leaves the other
        /// unchanged.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionNBarsDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionNBarsDown", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionNBarsUp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionNBarsUp", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionNetChangeDisplay {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionNetChangeDisplay", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionOBV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionOBV", resourceCulture);
            }
        }
        
        /// <summary>
        /// ParabolicSAR mixes casing within one key. Every character, including the upper-case SAR,
        /// must match the resource name for the lookup to succeed.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionParabolicSAR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionParabolicSAR", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPFE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPFE", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPivots {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPivots", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPPO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPPO", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPriceLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPriceLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPriceOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPriceOscillator", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPriorDayOHLC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPriorDayOHLC", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPsychologicalLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPsychologicalLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Range and RangeCounter are distinct keys. "…Range" never partially matches
        /// "…RangeCounter", so removing the Range entry makes this getter return null while
        /// RangeCounter keeps working.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionRange {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRange", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRangeCounter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRangeCounter", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRegressionChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRegressionChannel", resourceCulture);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRelativeVigorIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRelativeVigorIndex", resourceCulture);
            }
        }
        
        /// <summary>
        /// RIND is matched as written, in upper case. As with the other getters, a failed match
        /// returns null, and callers that render the text directly will show nothing.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionRIND {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRIND", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in the class, this one has no fallback text of its own. A null result
        /// comes straight from ResourceManager when neither the requested culture, its parents nor
        /// the neutral resources hold the key.
        /// </summary>
        public static string NinjaScriptIndicatorDescriptionROC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionROC", resourceCulture);
            }
        }
    }
}
