namespace NinjaTrader.Custom {
    public partial class Resource {

        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendRight {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendRight",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationLowerDistance {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationLowerDistance",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationUpperDistance {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationUpperDistance",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelType {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelType",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelUpperChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelUpperChannel",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelUpperChannelColor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelUpperChannelColor",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolRiskRewardAnchorEntry {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorEntry",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardAnchorLineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorLineStroke",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardAnchorReward {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorReward",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardAnchorRisk {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorRisk",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolRiskRewardCategoryColors {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardCategoryColors",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardDescription {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardDescription",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardLineStrokeEntry {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardLineStrokeEntry",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardLineStrokeReward {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardLineStrokeReward",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardLineStrokeRisk {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardLineStrokeRisk",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardRatio {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardRatio",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolRuler {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRuler",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerDaysFormat {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerDaysFormat",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerNumberBarsText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerNumberBarsText",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerTimeText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerTimeText",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerYValueDisplayUnit {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerYValueDisplayUnit",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerYValueText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerYValueText",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingTools {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingTools",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartArrowDownMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartArrowDownMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartArrowUpMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartArrowUpMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartDiamondMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartDiamondMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartDotMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartDotMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartSquareMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartSquareMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartTriangleDownMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartTriangleDownMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartTriangleUpMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartTriangleUpMarkerName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAngleRatioX {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAngleRatioX",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAngleRatioY {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAngleRatioY",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAngles {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAngles",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAnglesPrompt {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAnglesPrompt",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolShapesAreaBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolShapesAreaBrush",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolShapesOutlineBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolShapesOutlineBrush",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolsPriceLevelIsVisible {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelIsVisible",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolsPriceLevelLineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelLineStroke",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevels {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevels",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevelsPrompt {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelsPrompt",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevelUnset {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelUnset",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevelValue {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelValue",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolStroke",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolText",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextAlignment {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextAlignment",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextBackBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextBackBrush",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextBrush",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextFixed {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextFixed",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextFixedTextPosition {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextFixedTextPosition",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolTextFont {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextFont",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextOutlineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextOutlineStroke",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTextOutlineVisible {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextOutlineVisible",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolTimeCycles {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTimeCycles",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolTrendChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannel",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelDescription {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelDescription",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelEnd1AnchorDisplayName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelEnd1AnchorDisplayName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelParallelStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelParallelStroke",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelStart1AnchorDisplayName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelStart1AnchorDisplayName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelStart2AnchorDisplayName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelStart2AnchorDisplayName",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelTrendStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelTrendStroke",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolTriangle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTriangle",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptDrawingToolVerticalLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolVerticalLine",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptGeneral {
            get {
                return ResourceManager.GetString("NinjaScriptGeneral",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerAveragePerformanceOffsetPercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerAveragePerformanceOffsetPercent",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerConvergenceThreshold {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerConvergenceThreshold",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerCrossoverIndex {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerCrossoverIndex",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerCrossoverRatePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerCrossoverRatePercent",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerFastGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerFastGenerations",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerGenerations",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerGenerationSize {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerGenerationSize",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerMinimumPerformance {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerMinimumPerformance",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerMutationRatePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerMutationRatePercent",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerMutationStrengthPercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerMutationStrengthPercent",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerResetSizePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerResetSizePercent",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerSlowGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerSlowGenerations",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerStabilitySizePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerStabilitySizePercent",
                    CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerThresholdGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerThresholdGenerations",
                    CDFQcxrmh);
            }
        }

        public static string NinjaScriptIndicator {
            get {
                return ResourceManager.GetString("NinjaScriptIndicator",
                    CDFQcxrmh);
            }
        }
    }
}
