namespace NinjaTrader.Custom {
    public partial class Resource {

        /// <summary>
        /// Every getter in this class follows one rule: the string literal passed to GetString is
        /// the lookup key, and it must match an entry in the resources exactly. ResourceManager
        /// compares keys case-sensitively unless its IgnoreCase is set. A key with no entry in any
        /// culture returns null rather than throwing, so a misspelt key shows up only as missing
        /// text in the caller.
        /// </summary>
        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendRight {
            get {
                // The value is looked up again on every read, and this getter caches nothing.
                // ResourceManager keeps the resource sets it has loaded, so a repeated read costs
                // a table lookup, not a reload of the resources.
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationExtendRight",
                    resourceCulture);
            }
        }

        /// <summary>
        /// The property name and the key are spelled identically, but only the literal matters to
        /// the lookup. Renaming the property alone keeps the same text. Editing the literal alone
        /// points the property at a different entry, or at none, which returns null.
        /// </summary>
        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationLowerDistance {
            get {
                // When resourceCulture is null, ResourceManager uses the calling thread's
                // CurrentUICulture at the moment of the call. The same property can then return
                // different text on threads with different UI cultures.
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationLowerDistance",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelStandardDeviationUpperDistance {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelStandardDeviationUpperDistance",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelType {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelType",
                    resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resource set can be found for any culture in the fallback chain, GetString throws
        /// MissingManifestResourceException. It returns null only when resources exist but lack
        /// this key.
        /// </summary>
        public static string NinjaScriptDrawingToolRegressionChannelUpperChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelUpperChannel",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRegressionChannelUpperChannelColor {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRegressionChannelUpperChannelColor",
                    resourceCulture);
            }
        }

        /// <summary>
        /// The Entry, Reward and Risk anchor keys are three independent entries. Changing one
        /// translation has no effect on the other two, even though the names differ only in the
        /// last word.
        /// </summary>
        public static string NinjaScriptDrawingToolRiskRewardAnchorEntry {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorEntry",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardAnchorLineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorLineStroke",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardAnchorReward {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorReward",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardAnchorRisk {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardAnchorRisk",
                    resourceCulture);
            }
        }

        public static string NinjaScriptDrawingToolRiskRewardCategoryColors {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardCategoryColors",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardDescription {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardDescription",
                    resourceCulture);
            }
        }
        
        /// <summary>
        /// The LineStroke keys pair with the AnchorLineStroke key above, but they are separate
        /// entries. Each needs its own translation, or it returns null in cultures where it is
        /// absent.
        /// </summary>
        public static string NinjaScriptDrawingToolRiskRewardLineStrokeEntry {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardLineStrokeEntry",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardLineStrokeReward {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardLineStrokeReward",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardLineStrokeRisk {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardLineStrokeRisk",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRiskRewardRatio {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRiskRewardRatio",
                    resourceCulture);
            }
        }

        /// <summary>
        /// Culture fallback example: with a culture of de-DE, ResourceManager tries de-DE, then de,
        /// then the neutral resources, and returns the first one that holds this key. A key added
        /// only to a specific culture's resources is therefore invisible to every other culture.
        /// </summary>
        public static string NinjaScriptDrawingToolRuler {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRuler",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerDaysFormat {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerDaysFormat",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerNumberBarsText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerNumberBarsText",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerTimeText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerTimeText",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerYValueDisplayUnit {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerYValueDisplayUnit",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolRulerYValueText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolRulerYValueText",
                    resourceCulture);
            }
        }

        /// <summary>
        /// NinjaScriptDrawingTools is an entry in its own right, not a prefix or group. The longer
        /// keys that start with the same text are looked up independently and never fall back to
        /// it.
        /// </summary>
        public static string NinjaScriptDrawingTools {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingTools",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartArrowDownMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartArrowDownMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartArrowUpMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartArrowUpMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartDiamondMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartDiamondMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartDotMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartDotMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartSquareMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartSquareMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartTriangleDownMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartTriangleDownMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsChartTriangleUpMarkerName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsChartTriangleUpMarkerName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAngleRatioX {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAngleRatioX",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAngleRatioY {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAngleRatioY",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAngles {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAngles",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsGannAnglesPrompt {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsGannAnglesPrompt",
                    resourceCulture);
            }
        }

        /// <summary>
        /// The casing of this key must be kept exactly: it reads "ToolShapes", while neighbouring
        /// keys read "ToolsChart" and "ToolsPrice". Writing "ToolsShapes" here would match no
        /// entry, and the getter would return null.
        /// </summary>
        public static string NinjaScriptDrawingToolShapesAreaBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolShapesAreaBrush",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolShapesOutlineBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolShapesOutlineBrush",
                    resourceCulture);
            }
        }

        /// <summary>
        /// This key uses "DrawingTools" with an s, unlike the Shapes keys just above. The two
        /// spellings are different keys and must each match their own entry.
        /// </summary>
        public static string NinjaScriptDrawingToolsPriceLevelIsVisible {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelIsVisible",
                    resourceCulture);
            }
        }

        public static string NinjaScriptDrawingToolsPriceLevelLineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelLineStroke",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevels {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevels",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevelsPrompt {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelsPrompt",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevelUnset {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelUnset",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolsPriceLevelValue {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolsPriceLevelValue",
                    resourceCulture);
            }
        }

        /// <summary>
        /// GetString throws InvalidOperationException if the entry stored under this key is not a
        /// string, for example an image or other binary resource. Only string entries can be read
        /// through these getters.
        /// </summary>
        public static string NinjaScriptDrawingToolStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolStroke",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolText {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolText",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextAlignment {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextAlignment",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextBackBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextBackBrush",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextBrush {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextBrush",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextFixed {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextFixed",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextFixedTextPosition {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextFixedTextPosition",
                    resourceCulture);
            }
        }

        public static string NinjaScriptDrawingToolTextFont {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextFont",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextOutlineStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextOutlineStroke",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTextOutlineVisible {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTextOutlineVisible",
                    resourceCulture);
            }
        }

        public static string NinjaScriptDrawingToolTimeCycles {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTimeCycles",
                    resourceCulture);
            }
        }

        /// <summary>
        /// ResourceManager.GetString may be called from several threads at once, so these static
        /// getters need no locking around the lookup.
        /// </summary>
        public static string NinjaScriptDrawingToolTrendChannel {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannel",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelDescription {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelDescription",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelEnd1AnchorDisplayName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelEnd1AnchorDisplayName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelParallelStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelParallelStroke",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelStart1AnchorDisplayName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelStart1AnchorDisplayName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelStart2AnchorDisplayName {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelStart2AnchorDisplayName",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptDrawingToolTrendChannelTrendStroke {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTrendChannelTrendStroke",
                    resourceCulture);
            }
        }

        public static string NinjaScriptDrawingToolTriangle {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolTriangle",
                    resourceCulture);
            }
        }

        public static string NinjaScriptDrawingToolVerticalLine {
            get {
                return ResourceManager.GetString("NinjaScriptDrawingToolVerticalLine",
                    resourceCulture);
            }
        }

        /// <summary>
        /// This key carries no DrawingTool prefix. Keys must be unique across the whole resource
        /// table, not within a prefix, so an entry of the same name elsewhere would be the same
        /// entry.
        /// </summary>
        public static string NinjaScriptGeneral {
            get {
                return ResourceManager.GetString("NinjaScriptGeneral",
                    resourceCulture);
            }
        }
        
        /// <summary>
        /// The genetic optimizer getters return label text only. They hold, check and convert no
        /// numeric value, so any percent, count or threshold shown beside the label comes from the
        /// caller.
        /// </summary>
        public static string NinjaScriptGeneticOptimizerAveragePerformanceOffsetPercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerAveragePerformanceOffsetPercent",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerConvergenceThreshold {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerConvergenceThreshold",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerCrossoverIndex {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerCrossoverIndex",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerCrossoverRatePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerCrossoverRatePercent",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerFastGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerFastGenerations",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerGenerations",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerGenerationSize {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerGenerationSize",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerMinimumPerformance {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerMinimumPerformance",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerMutationRatePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerMutationRatePercent",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerMutationStrengthPercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerMutationStrengthPercent",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerResetSizePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerResetSizePercent",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerSlowGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerSlowGenerations",
                    resourceCulture);
            }
        }
        
        public static string NinjaScriptGeneticOptimizerStabilitySizePercent {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerStabilitySizePercent",
                    resourceCulture);
            }
        }
        
        /// <summary>
        /// ThresholdGenerations, FastGenerations, SlowGenerations and Generations are four distinct
        /// keys. ResourceManager matches the whole key, never a suffix, so none of them can return
        /// another's text.
        /// </summary>
        public static string NinjaScriptGeneticOptimizerThresholdGenerations {
            get {
                return ResourceManager.GetString("NinjaScriptGeneticOptimizerThresholdGenerations",
                    resourceCulture);
            }
        }

        /// <summary>
        /// Property names must be unique across the whole partial class Resource. Declaring
        /// NinjaScriptIndicator a second time in any declaration of the class is a compile error,
        /// even if the key literal differs.
        /// </summary>
        public static string NinjaScriptIndicator {
            get {
                return ResourceManager.GetString("NinjaScriptIndicator",
                    resourceCulture);
            }
        }
    }
}
