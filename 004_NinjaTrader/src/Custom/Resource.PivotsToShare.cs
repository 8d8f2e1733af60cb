namespace NinjaTrader.Custom {
    public partial class Resource {
        /// <summary>
        /// Every property in this part of Resource follows one pattern: a static getter looks up
        /// the string whose key is the literal passed to ResourceManager.GetString. Nothing is
        /// cached here, so each read performs a fresh lookup against resourceCulture, which both
        /// come from another part of this partial class. When resourceCulture is null,
        /// ResourceManager uses the calling thread's current UI culture. The same property can
        /// therefore return different text on different threads or after that culture changes.
        /// </summary>
        public static string PFEZero {
            // NoInlining stops the JIT from folding this getter into its callers, so the lookup
            // always runs as its own call. MethodImplAttribute here and MethodImpl on the other
            // getters name the same attribute, because C# lets the Attribute suffix be dropped.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The literal is the resource key and is matched exactly. By default that match is
                // case-sensitive. If the key is absent from the requested culture, ResourceManager
                // falls back through parent cultures to the neutral resources. If it is absent
                // there too, GetString returns null rather than throwing, so a mismatch shows up
                // only where the caller uses the value. The (string) cast is a no-op because
                // GetString already returns string. If the entry exists but is not a string,
                // GetString throws before the cast is reached.
                return ((string)(ResourceManager.GetString("PFEZero", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The key keeps the spelling it has in the resource file, and the property name is kept
        /// identical to it. Renaming the property is safe for the lookup, but editing the literal
        /// without editing the resource entry makes the getter return null.
        /// </summary>
        public static string PiviotsDailyBarsError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsDailyBarsError", resourceCulture)));
            }
        }
        
        public static string PiviotsDailyDataError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsDailyDataError", resourceCulture)));
            }
        }
        
        /// <summary>
        /// This key is spelled as the resource entry has it, so a search for a differently spelled
        /// key text will not find it.
        /// </summary>
        public static string PiviotsInsufficentDataError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsInsufficentDataError", resourceCulture)));
            }
        }
        
        public static string PiviotsPeriodTypeError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsPeriodTypeError", resourceCulture)));
            }
        }
        
        public static string PiviotsWeeklyBarsError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PiviotsWeeklyBarsError", resourceCulture)));
            }
        }
        
        /// <summary>
        /// This getter has no cast and behaves the same as the cast form used by its neighbours.
        /// Both return whatever string GetString yields, including null.
        /// </summary>
        public static string PivotRange {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// PivotRange_Daily, PivotRange_Weekly and PivotRange_Monthly are separate keys rather than
        /// one key with a suffix added at run time. Adding another range means adding both a
        /// property here and a matching entry in every resource file that should translate it.
        /// </summary>
        public static string PivotRange_Daily {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotRange_Daily", resourceCulture);
            }
        }
        
        public static string PivotRange_Monthly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotRange_Monthly", resourceCulture)));
            }
        }
        
        public static string PivotRange_Weekly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotRange_Weekly", resourceCulture)));
            }
        }
        
        /// <summary>
        /// PivotsPP through PivotsR4 and PivotsS1 through PivotsS4 are nine independent keys. No
        /// getter derives its text from another, so one level can be translated or renamed without
        /// touching the rest.
        /// </summary>
        public static string PivotsPP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsPP", resourceCulture)));
            }
        }
        
        public static string PivotsR1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsR1", resourceCulture)));
            }
        }
        
        public static string PivotsR2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsR2", resourceCulture)));
            }
        }
        
        public static string PivotsR3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsR3", resourceCulture)));
            }
        }
        
        public static string PivotsR4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotsR4", resourceCulture);
            }
        }
        
        public static string PivotsS1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotsS1", resourceCulture);
            }
        }
        
        public static string PivotsS2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsS2", resourceCulture)));
            }
        }
        
        public static string PivotsS3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PivotsS3", resourceCulture)));
            }
        }
        
        public static string PivotsS4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PivotsS4", resourceCulture);
            }
        }
        
        public static string PlotCurrentValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PlotCurrentValue", resourceCulture);
            }
        }
        
        public static string PositiveColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PositiveColor", resourceCulture)));
            }
        }
        
        public static string PPOSmoothed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PPOSmoothed", resourceCulture)));
            }
        }
        
        public static string PriceLinePlotAsk {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PriceLinePlotAsk", resourceCulture);
            }
        }
        
        public static string PriceLinePlotBid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriceLinePlotBid", resourceCulture)));
            }
        }
        
        public static string PriceLinePlotLast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriceLinePlotLast", resourceCulture)));
            }
        }
        
        public static string PriorDayOHLCClose {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCClose", resourceCulture)));
            }
        }
        
        public static string PriorDayOHLCHigh {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PriorDayOHLCHigh", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Error keys in this file hold message text only. Whether and where each is raised is
        /// decided by the code that reads the property, not here.
        /// </summary>
        public static string PriorDayOHLCIntradayError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCIntradayError", resourceCulture)));
            }
        }
        
        public static string PriorDayOHLCLow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCLow", resourceCulture)));
            }
        }
        
        public static string PriorDayOHLCOpen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("PriorDayOHLCOpen", resourceCulture)));
            }
        }
        
        public static string RangeCounterBarError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RangeCounterBarError", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The key text is matched exactly as written. Searching for the property name's prefix
        /// across the resources will not surface a key spelled differently from it.
        /// </summary>
        public static string RangeCounterRemaing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RangeCounterRemaing", resourceCulture)));
            }
        }
        
        /// <summary>
        /// This key starts differently from RangeCounterBarError and RangeCounterRemaing. Anything
        /// that gathers related keys by a shared prefix would miss it.
        /// </summary>
        public static string RangerCounterCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RangerCounterCount", resourceCulture)));
            }
        }
        
        public static string RangeValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each enum-style key pairs a type name and a member name with an underscore. The lookup
        /// treats the whole literal as one opaque key and does no parsing of the two parts.
        /// </summary>
        public static string RegionHighlightDirection_Horizontal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegionHighlightDirection_Horizontal", resourceCulture)));
            }
        }
        
        public static string RegionHighlightDirection_Vertical {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegionHighlightDirection_Vertical", resourceCulture)));
            }
        }
        
        public static string RegressionChannelType_Segment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegressionChannelType_Segment", resourceCulture)));
            }
        }
        
        public static string RegressionChannelType_StandardDeviation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("RegressionChannelType_StandardDeviation", resourceCulture)));
            }
        }
        
        public static string ROCPeriod {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ROCPeriod", resourceCulture)));
            }
        }
        
        public static string RVISignalLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RVISignalLine", resourceCulture);
            }
        }
        
        public static string SampleAddOnDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleAddOnDescription", resourceCulture)));
            }
        }
        
        public static string SampleAddOnHiThere {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SampleAddOnHiThere", resourceCulture);
            }
        }
        
        public static string SampleAddOnName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SampleAddOnName", resourceCulture);
            }
        }
        
        public static string SampleCumProfit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCumProfit", resourceCulture)));
            }
        }
        
        public static string SampleCumProfitDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCumProfitDescription", resourceCulture)));
            }
        }
        
        public static string SampleCustomPlotLowerRightCorner {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCustomPlotLowerRightCorner", resourceCulture)));
            }
        }
        
        public static string SampleCustomPlotUpperLeftCorner {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SampleCustomPlotUpperLeftCorner", resourceCulture)));
            }
        }
        
        public static string SelectPattern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SelectPattern", resourceCulture);
            }
        }
        
        public static string SelectPatternDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SelectPatternDescription", resourceCulture)));
            }
        }
        
        public static string SendAlerts {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SendAlerts", resourceCulture)));
            }
        }
        
        public static string SendAlertsDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("SendAlertsDescription", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The Share keys below are plain lookups like the rest. The text a caller gets depends on
        /// the culture in effect at the moment of the read, not at startup.
        /// </summary>
        public static string ShareArgsException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareArgsException", resourceCulture)));
            }
        }
        
        /// <summary>
        /// ShareBadGatewayError, ShareBadRequestError, ShareForbidden, ShareGatewayTimeoutError,
        /// ShareInternalServerError and ShareNotAuthorized are each a separate key. A caller that
        /// maps response outcomes to messages must choose the property itself, because nothing here
        /// links a key to a status.
        /// </summary>
        public static string ShareBadGatewayError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareBadGatewayError", resourceCulture)));
            }
        }
        
        public static string ShareBadRequestError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareBadRequestError", resourceCulture)));
            }
        }
        
        public static string ShareException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareException", resourceCulture)));
            }
        }
        
        public static string ShareFacebookCouldNotRetrieveUser {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookCouldNotRetrieveUser", resourceCulture)));
            }
        }
        
        public static string ShareFacebookCouldNotVerifyToken {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookCouldNotVerifyToken", resourceCulture)));
            }
        }
        
        public static string ShareFacebookNoResult {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareFacebookNoResult", resourceCulture);
            }
        }
        
        public static string ShareFacebookPermissionDenied {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookPermissionDenied", resourceCulture)));
            }
        }
        
        public static string ShareFacebookScopesNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareFacebookScopesNotFound", resourceCulture);
            }
        }
        
        public static string ShareFacebookSentSuccessfully {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareFacebookSentSuccessfully", resourceCulture)));
            }
        }
        
        public static string ShareForbidden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareForbidden", resourceCulture)));
            }
        }
        
        public static string ShareGatewayTimeoutError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareGatewayTimeoutError", resourceCulture)));
            }
        }
        
        public static string ShareImageNoLongerExists {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareImageNoLongerExists", resourceCulture);
            }
        }
        
        public static string ShareInternalServerError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareInternalServerError", resourceCulture)));
            }
        }
        
        public static string ShareMailException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareMailException", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each ShareMailPreconfigured key is its own entry. A culture can translate some and leave
        /// others to fall back to the neutral text, and every getter still returns a value as long
        /// as the neutral entry exists.
        /// </summary>
        public static string ShareMailPreconfiguredAol {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredAol", resourceCulture)));
            }
        }
        
        public static string ShareMailPreconfiguredComcast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredComcast", resourceCulture)));
            }
        }
        
        public static string ShareMailPreconfiguredGmail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredGmail", resourceCulture)));
            }
        }
        
        public static string ShareMailPreconfiguredICloud {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredICloud", resourceCulture)));
            }
        }
        
        public static string ShareMailPreconfiguredManual {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredManual", resourceCulture)));
            }
        }
        
        public static string ShareMailPreconfiguredOutlook {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredOutlook", resourceCulture)));
            }
        }
        
        public static string ShareMailPreconfiguredYahoo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailPreconfiguredYahoo", resourceCulture)));
            }
        }
        
        public static string ShareMailSendError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailSendError", resourceCulture)));
            }
        }
        
        public static string ShareMailSentSuccessfully {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareMailSentSuccessfully", resourceCulture)));
            }
        }
        
        /// <summary>
        /// ShareNonSuccessCode is a separate key from the specific error keys above. This file does
        /// not decide which of them a caller shows.
        /// </summary>
        public static string ShareNonSuccessCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareNonSuccessCode", resourceCulture)));
            }
        }
        
        public static string ShareNotAuthorized {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareNotAuthorized", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ShareService keys hold label text only. The getters return the looked-up resource
        /// string and carry no other state.
        /// </summary>
        public static string ShareServiceParameters {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShareServiceParameters", resourceCulture);
            }
        }
        
        public static string ShareServicePassword {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareServicePassword", resourceCulture)));
            }
        }
        
        public static string ShareServiceSignature {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareServiceSignature", resourceCulture)));
            }
        }
        
        public static string ShareServiceUserName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareServiceUserName", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The last keys follow the same exact-match and null-on-miss rules. Adding a key here
        /// without a resource entry compiles cleanly but yields null at run time.
        /// </summary>
        public static string ShareStockTwitsNoAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareStockTwitsNoAccount", resourceCulture)));
            }
        }
        
        public static string ShareStockTwitsSentSuccessfully {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ((string)(ResourceManager.GetString("ShareStockTwitsSentSuccessfully", resourceCulture)));
            }
        }
    }
}
