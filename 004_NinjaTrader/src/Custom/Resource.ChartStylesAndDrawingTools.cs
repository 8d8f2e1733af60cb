namespace NinjaTrader.Custom {
    public partial class Resource {
        
        /// <summary>
        /// Each property looks up the key string given here in resourceCulture.
        /// ResourceManager.GetString returns null when the key is missing, so a mismatch shows up
        /// as null text, not an exception.
        /// </summary>
        public static string NinjaScriptChartStyleKagi {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleKagi", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleKagiThickLine {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleKagiThickLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleKagiThinLine {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleKagiThinLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleLineOnClose {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineOnClose", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleLineOnCloseColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineOnCloseColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleLineOnCloseWidth {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineOnCloseWidth", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleLineWidth {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineWidth", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleMountain {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleMountain", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleMountainColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleMountainColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleMountainOutline {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleMountainOutline", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOHLC {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOHLC", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOhlcDownBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOhlcDownBarsColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOhlcUpBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOhlcUpBarsColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOpenClose {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenClose", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseDownBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseDownBarsColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseDownBarsOutline {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseDownBarsOutline", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseUpBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseUpBarsColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseUpBarsOutline {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseUpBarsOutline", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStylePointAndFigure {
            get {
                return ResourceManager.GetString("NinjaScriptChartStylePointAndFigure", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStylePointAndFigureDownColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStylePointAndFigureDownColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptChartStylePointAndFigureUpColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStylePointAndFigureUpColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key string, not the property name, must match the resource entry. A property can be
        /// renamed without touching the resource file.
        /// </summary>
        public static string NinjaScriptDrawingToolAlertConditionScreenAnchor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAlertConditionScreenAnchor", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchor", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorEnd {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorEnd", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorExtension {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorExtension", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorMiddle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorMiddle", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorStart {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorStart", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorText", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchfork {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchfork", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkCalculationMethod {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkCalculationMethod", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkCategoryStrokes {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkCategoryStrokes", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkDescription {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkDescription", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkExtensionStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkExtensionStroke", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkRetracement {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkRetracement", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolArc {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolArc", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolAreaOpacity {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAreaOpacity", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolArrowLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolArrowLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolBackgroundOpacity {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolBackgroundOpacity", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolCircleTimeSequence {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolCircleTimeSequence", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolEllipse {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolEllipse", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolExtendedLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolExtendedLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciCircle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciCircle", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciExtensions {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciExtensions", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciLevelsBaseAnchorLineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciLevelsBaseAnchorLineStroke", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracements {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracements", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsExtendLinesLeft {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsExtendLinesLeft", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsExtendLinesRight {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsExtendLinesRight", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsTextAlignment {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsTextAlignment", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsTextLocation {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsTextLocation", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciTimeCircleDivideTimeSeparately {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciTimeCircleDivideTimeSeparately", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciTimeExtensions {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciTimeExtensions", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciTimeExtensionsShowText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciTimeExtensionsShowText", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFan {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFan", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFanDisplayText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFanDisplayText", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFanFanDirection {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFanFanDirection", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFanPointsPerBar {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFanPointsPerBar", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolHorizontalLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolHorizontalLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolLine", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPath {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPath", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPathBegin {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathBegin", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPathEnd {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathEnd", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPathSegment {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathSegment", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPathShowCount {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathShowCount", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPolygon {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPolygon", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolPriceLevelsOpacity {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPriceLevelsOpacity", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRay {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRay", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRectangle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRectangle", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegion {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegion", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightDirection {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightDirection", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightDirectionStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightDirectionStroke", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightHorizontalTextFormat {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightHorizontalTextFormat", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightVerticalRangeUnit {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightVerticalRangeUnit", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightVerticalTextFormat {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightVerticalTextFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as the resource entry is, so changing this string means
        /// changing the resource file too.
        /// </summary>
        public static string NinjaScriptDrawingToolRegionHiglightX {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHiglightX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as the resource entry is, so changing this string means
        /// changing the resource file too.
        /// </summary>
        public static string NinjaScriptDrawingToolRegionHiglightY {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHiglightY", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannel", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelLowerChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelLowerChannel", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelLowerChannelColor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelLowerChannelColor", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelPriceType {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelPriceType", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelRegressionChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelRegressionChannel", resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendLeft {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendLeft", resourceCulture);
            }
        }
    }
}
