namespace NinjaTrader.Custom {
    public partial class Resource {
        public static string PFEZero {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PFEZero", CDFQcxrmh)));
            }
        }
        
        public static string PiviotsDailyBarsError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsDailyBarsError", CDFQcxrmh)));
            }
        }
        
        public static string PiviotsDailyDataError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsDailyDataError", CDFQcxrmh)));
            }
        }
        
        public static string PiviotsInsufficentDataError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsInsufficentDataError", CDFQcxrmh)));
            }
        }
        
        public static string PiviotsPeriodTypeError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsPeriodTypeError", CDFQcxrmh)));
            }
        }
        
        public static string PiviotsWeeklyBarsError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsWeeklyBarsError", CDFQcxrmh)));
            }
        }
        
        public static string PivotRange {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotRange", CDFQcxrmh);
            }
        }
        
        public static string PivotRange_Daily {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotRange_Daily", CDFQcxrmh);
            }
        }
        
        public static string PivotRange_Monthly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotRange_Monthly", CDFQcxrmh)));
            }
        }
        
        public static string PivotRange_Weekly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotRange_Weekly", CDFQcxrmh)));
            }
        }
        
        public static string PivotsPP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsPP", CDFQcxrmh)));
            }
        }
        
        public static string PivotsR1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsR1", CDFQcxrmh)));
            }
        }
        
        public static string PivotsR2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsR2", CDFQcxrmh)));
            }
        }
        
        public static string PivotsR3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsR3", CDFQcxrmh)));
            }
        }
        
        public static string PivotsR4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotsR4", CDFQcxrmh);
            }
        }
        
        public static string PivotsS1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotsS1", CDFQcxrmh);
            }
        }
        
        public static string PivotsS2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsS2", CDFQcxrmh)));
            }
        }
        
        public static string PivotsS3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsS3", CDFQcxrmh)));
            }
        }
        
        public static string PivotsS4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotsS4", CDFQcxrmh);
            }
        }
        
        public static string PlotCurrentValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PlotCurrentValue", CDFQcxrmh);
            }
        }
        
        public static string PositiveColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PositiveColor", CDFQcxrmh)));
            }
        }
        
        public static string PPOSmoothed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PPOSmoothed", CDFQcxrmh)));
            }
        }
        
        public static string PriceLinePlotAsk {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PriceLinePlotAsk", CDFQcxrmh);
            }
        }
        
        public static string PriceLinePlotBid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriceLinePlotBid", CDFQcxrmh)));
            }
        }
        
        public static string PriceLinePlotLast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriceLinePlotLast", CDFQcxrmh)));
            }
        }
        
        public static string PriorDayOHLCClose {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCClose", CDFQcxrmh)));
            }
        }
        
        public static string PriorDayOHLCHigh {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PriorDayOHLCHigh", CDFQcxrmh);
            }
        }
        
        public static string PriorDayOHLCIntradayError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCIntradayError", CDFQcxrmh)));
            }
        }
        
        public static string PriorDayOHLCLow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCLow", CDFQcxrmh)));
            }
        }
        
        public static string PriorDayOHLCOpen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCOpen", CDFQcxrmh)));
            }
        }
        
        public static string RangeCounterBarError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RangeCounterBarError", CDFQcxrmh)));
            }
        }
        
        public static string RangeCounterRemaing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RangeCounterRemaing", CDFQcxrmh)));
            }
        }
        
        public static string RangerCounterCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RangerCounterCount", CDFQcxrmh)));
            }
        }
        
        public static string RangeValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RangeValue", CDFQcxrmh);
            }
        }
        
        public static string RegionHighlightDirection_Horizontal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegionHighlightDirection_Horizontal", CDFQcxrmh)));
            }
        }
        
        public static string RegionHighlightDirection_Vertical {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegionHighlightDirection_Vertical", CDFQcxrmh)));
            }
        }
        
        public static string RegressionChannelType_Segment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegressionChannelType_Segment", CDFQcxrmh)));
            }
        }
        
        public static string RegressionChannelType_StandardDeviation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegressionChannelType_StandardDeviation", CDFQcxrmh)));
            }
        }
        
        public static string ROCPeriod {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ROCPeriod", CDFQcxrmh)));
            }
        }
        
        public static string RVISignalLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RVISignalLine", CDFQcxrmh);
            }
        }
        
        public static string SampleAddOnDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleAddOnDescription", CDFQcxrmh)));
            }
        }
        
        public static string SampleAddOnHiThere {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SampleAddOnHiThere", CDFQcxrmh);
            }
        }
        
        public static string SampleAddOnName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SampleAddOnName", CDFQcxrmh);
            }
        }
        
        public static string SampleCumProfit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCumProfit", CDFQcxrmh)));
            }
        }
        
        public static string SampleCumProfitDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCumProfitDescription", CDFQcxrmh)));
            }
        }
        
        public static string SampleCustomPlotLowerRightCorner {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCustomPlotLowerRightCorner", CDFQcxrmh)));
            }
        }
        
        public static string SampleCustomPlotUpperLeftCorner {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCustomPlotUpperLeftCorner", CDFQcxrmh)));
            }
        }
        
        public static string SelectPattern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SelectPattern", CDFQcxrmh);
            }
        }
        
        public static string SelectPatternDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SelectPatternDescription", CDFQcxrmh)));
            }
        }
        
        public static string SendAlerts {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SendAlerts", CDFQcxrmh)));
            }
        }
        
        public static string SendAlertsDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SendAlertsDescription", CDFQcxrmh)));
            }
        }
        
        public static string ShareArgsException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareArgsException", CDFQcxrmh)));
            }
        }
        
        public static string ShareBadGatewayError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareBadGatewayError", CDFQcxrmh)));
            }
        }
        
        public static string ShareBadRequestError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareBadRequestError", CDFQcxrmh)));
            }
        }
        
        public static string ShareException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareException", CDFQcxrmh)));
            }
        }
        
        public static string ShareFacebookCouldNotRetrieveUser {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookCouldNotRetrieveUser", CDFQcxrmh)));
            }
        }
        
        public static string ShareFacebookCouldNotVerifyToken {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookCouldNotVerifyToken", CDFQcxrmh)));
            }
        }
        
        public static string ShareFacebookNoResult {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareFacebookNoResult", CDFQcxrmh);
            }
        }
        
        public static string ShareFacebookPermissionDenied {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookPermissionDenied", CDFQcxrmh)));
            }
        }
        
        public static string ShareFacebookScopesNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareFacebookScopesNotFound", CDFQcxrmh);
            }
        }
        
        public static string ShareFacebookSentSuccessfully {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookSentSuccessfully", CDFQcxrmh)));
            }
        }
        
        public static string ShareForbidden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareForbidden", CDFQcxrmh)));
            }
        }
        
        public static string ShareGatewayTimeoutError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareGatewayTimeoutError", CDFQcxrmh)));
            }
        }
        
        public static string ShareImageNoLongerExists {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareImageNoLongerExists", CDFQcxrmh);
            }
        }
        
        public static string ShareInternalServerError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareInternalServerError", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareMailException", CDFQcxrmh);
            }
        }
        
        public static string ShareMailPreconfiguredAol {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredAol", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailPreconfiguredComcast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredComcast", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailPreconfiguredGmail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredGmail", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailPreconfiguredICloud {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredICloud", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailPreconfiguredManual {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredManual", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailPreconfiguredOutlook {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredOutlook", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailPreconfiguredYahoo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredYahoo", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailSendError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailSendError", CDFQcxrmh)));
            }
        }
        
        public static string ShareMailSentSuccessfully {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailSentSuccessfully", CDFQcxrmh)));
            }
        }
        
        public static string ShareNonSuccessCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareNonSuccessCode", CDFQcxrmh)));
            }
        }
        
        public static string ShareNotAuthorized {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareNotAuthorized", CDFQcxrmh);
            }
        }
        
        public static string ShareServiceParameters {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareServiceParameters", CDFQcxrmh);
            }
        }
        
        public static string ShareServicePassword {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareServicePassword", CDFQcxrmh)));
            }
        }
        
        public static string ShareServiceSignature {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareServiceSignature", CDFQcxrmh)));
            }
        }
        
        public static string ShareServiceUserName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareServiceUserName", CDFQcxrmh)));
            }
        }
        
        public static string ShareStockTwitsNoAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareStockTwitsNoAccount", CDFQcxrmh)));
            }
        }
        
        public static string ShareStockTwitsSentSuccessfully {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareStockTwitsSentSuccessfully", CDFQcxrmh)));
            }
        }
    }
}
