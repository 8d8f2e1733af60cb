namespace NinjaTrader.Custom {
    public partial class Resource {
        
        public static string NinjaScriptChartStyleKagi {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleKagi", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleKagiThickLine {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleKagiThickLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleKagiThinLine {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleKagiThinLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleLineOnClose {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineOnClose", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleLineOnCloseColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineOnCloseColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleLineOnCloseWidth {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineOnCloseWidth", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleLineWidth {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleLineWidth", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleMountain {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleMountain", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleMountainColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleMountainColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleMountainOutline {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleMountainOutline", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOHLC {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOHLC", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOhlcDownBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOhlcDownBarsColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOhlcUpBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOhlcUpBarsColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOpenClose {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenClose", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseDownBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseDownBarsColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseDownBarsOutline {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseDownBarsOutline", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseUpBarsColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseUpBarsColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStyleOpenCloseUpBarsOutline {
            get {
                return ResourceManager.GetString("NinjaScriptChartStyleOpenCloseUpBarsOutline", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStylePointAndFigure {
            get {
                return ResourceManager.GetString("NinjaScriptChartStylePointAndFigure", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStylePointAndFigureDownColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStylePointAndFigureDownColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptChartStylePointAndFigureUpColor {
            get {
                return ResourceManager.GetString("NinjaScriptChartStylePointAndFigureUpColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAlertConditionScreenAnchor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAlertConditionScreenAnchor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorEnd {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorEnd", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorExtension {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorExtension", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorMiddle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorMiddle", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorStart {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorStart", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAnchorText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAnchorText", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchfork {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchfork", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkCalculationMethod {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkCalculationMethod", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkCategoryStrokes {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkCategoryStrokes", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkDescription {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkDescription", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkExtensionStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkExtensionStroke", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAndrewsPitchforkRetracement {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAndrewsPitchforkRetracement", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolArc {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolArc", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolAreaOpacity {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolAreaOpacity", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolArrowLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolArrowLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolBackgroundOpacity {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolBackgroundOpacity", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolCircleTimeSequence {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolCircleTimeSequence", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolEllipse {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolEllipse", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolExtendedLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolExtendedLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciCircle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciCircle", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciExtensions {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciExtensions", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciLevelsBaseAnchorLineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciLevelsBaseAnchorLineStroke", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracements {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracements", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsExtendLinesLeft {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsExtendLinesLeft", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsExtendLinesRight {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsExtendLinesRight", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsTextAlignment {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsTextAlignment", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciRetracementsTextLocation {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciRetracementsTextLocation", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciTimeCircleDivideTimeSeparately {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciTimeCircleDivideTimeSeparately", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciTimeExtensions {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciTimeExtensions", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolFibonacciTimeExtensionsShowText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolFibonacciTimeExtensionsShowText", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFan {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFan", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFanDisplayText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFanDisplayText", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFanFanDirection {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFanFanDirection", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolGannFanPointsPerBar {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolGannFanPointsPerBar", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolHorizontalLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolHorizontalLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolLine", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPath {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPath", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPathBegin {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathBegin", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPathEnd {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathEnd", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPathSegment {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathSegment", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPathShowCount {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPathShowCount", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPolygon {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPolygon", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolPriceLevelsOpacity {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolPriceLevelsOpacity", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRay {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRay", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRectangle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRectangle", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegion {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegion", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightDirection {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightDirection", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightDirectionStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightDirectionStroke", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightHorizontalTextFormat {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightHorizontalTextFormat", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightVerticalRangeUnit {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightVerticalRangeUnit", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHighlightVerticalTextFormat {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHighlightVerticalTextFormat", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHiglightX {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHiglightX", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegionHiglightY {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegionHiglightY", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannel", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelLowerChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelLowerChannel", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelLowerChannelColor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelLowerChannelColor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelPriceType {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelPriceType", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelRegressionChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelRegressionChannel", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendLeft {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendLeft", CDFQcxrmh);
            }
        }
    }
}
