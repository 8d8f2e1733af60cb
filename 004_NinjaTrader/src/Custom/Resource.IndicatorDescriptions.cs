namespace NinjaTrader.Custom {
    public partial class Resource {
        
        public static string NinjaScriptIndicatorAvg {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorAvg", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorCount", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDefault {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDefault", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionADL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionADL", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionADX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionADX", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionADXR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionADXR", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionAPZ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionAPZ", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionAroon {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionAroon", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionAroonOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionAroonOscillator", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionATR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionATR", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBarTimer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBarTimer", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBlockVolume {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBlockVolume", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBollinger {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBollinger", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBOP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBOP", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBuySellPressure {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBuySellPressure", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionBuySellVolume {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionBuySellVolume", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCamarillaPivots {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCamarillaPivots", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCandlestickPattern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCandlestickPattern", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCCI {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCCI", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChaikinMoneyFlow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChaikinMoneyFlow", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChaikinOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChaikinOscillator", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChaikinVolatility {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChaikinVolatility", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionChoppinessIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionChoppinessIndex", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCMO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCMO", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionConstantLines {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionConstantLines", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCorrelation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCorrelation", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCOT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCOT", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionCurrentDayOHL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionCurrentDayOHL", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDarvas {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDarvas", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDEMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDEMA", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDisparityIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDisparityIndex", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDM", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDMI {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDMI", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDMIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDMIndex", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDonchianChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDonchianChannel", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionDoubleStochastics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionDoubleStochastics", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionEaseOfMovement {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionEaseOfMovement", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionEMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionEMA", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionFibonacciPivots {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionFibonacciPivots", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionFisherTransform {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionFisherTransform", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionFOSC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionFOSC", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionHMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionHMA", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKAMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKAMA", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKeltnerChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKeltnerChannel", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKeyReversalDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKeyReversalDown", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionKeyReversalUp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionKeyReversalUp", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionLinReg {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionLinReg", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionLinRegIntercept {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionLinRegIntercept", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionLinRegSlope {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionLinRegSlope", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMACD {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMACD", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMAEnvelopes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMAEnvelopes", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMAMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMAMA", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMAX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMAX", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMcClellanOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMcClellanOscillator", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMFI {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMFI", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMIN {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMIN", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMomentum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMomentum", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMoneyFlowOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMoneyFlowOscillator", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionMovingAverageRibbon {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionMovingAverageRibbon", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionNBarsDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionNBarsDown", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionNBarsUp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionNBarsUp", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionNetChangeDisplay {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionNetChangeDisplay", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionOBV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionOBV", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionParabolicSAR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionParabolicSAR", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPFE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPFE", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPivots {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPivots", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPPO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPPO", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPriceLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPriceLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPriceOscillator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPriceOscillator", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPriorDayOHLC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPriorDayOHLC", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionPsychologicalLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionPsychologicalLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRange {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRange", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRangeCounter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRangeCounter", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRegressionChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRegressionChannel", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRelativeVigorIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRelativeVigorIndex", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionRIND {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionRIND", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptIndicatorDescriptionROC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NinjaScriptIndicatorDescriptionROC", CDFQcxrmh);
            }
        }
    }
}
