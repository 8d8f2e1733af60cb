namespace NinjaTrader.Custom {
    public partial class Resource {
        
        /// <summary>
        /// Properties in both parts of this class are ordered by name, ignoring case. That is why
        /// Opening comes before OpenInterest and TSTrend after TradedContracts. A new property goes
        /// where its name sorts.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnNameAverageDailyVolume {
            get {
                // The key is a string literal equal to the property name. Renaming the property
                // leaves the lookup unchanged, but editing the literal points the getter at a
                // different entry. An entry missing from every culture searched makes the getter
                // return null rather than text.
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameAverageDailyVolume", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBeta {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBeta", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBidAskSpread {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBidAskSpread", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBidPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBidPrice", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBidSize {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBidSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// CalendarYearHigh and CalendarYearHighDate are separate entries. Translating the value
        /// caption does not carry over to its Date caption, and the same holds for the Low pair.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearHigh {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearHigh", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearHighDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearHighDate", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearLow {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearLow", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearLowDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearLowDate", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameChartMini {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameChartMini", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameChartNetChange {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameChartNetChange", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCurrentRatio {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCurrentRatio", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDailyHigh {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDailyHigh", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDailyLow {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDailyLow", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDailyVolume {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDailyVolume", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDaysUntilRollover {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDaysUntilRollover", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDescription {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDescription", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDividendAmount {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDividendAmount", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDividendPayDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDividendPayDate", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDividendYield {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDividendYield", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameEarningsPerShare {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameEarningsPerShare", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameFiveYearsGrowthPercentage {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameFiveYearsGrowthPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        /// High52Weeks and CalendarYearHigh are distinct keys, so their texts are set independently
        /// even where they read alike.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnNameHigh52Weeks {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameHigh52Weeks", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameHigh52WeeksDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameHigh52WeeksDate", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameHistoricalVolatility {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameHistoricalVolatility", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameInstrument {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameInstrument", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLastClose {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLastClose", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLastPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLastPrice", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLastSize {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLastSize", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLow52Weeks {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLow52Weeks", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLow52WeeksDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLow52WeeksDate", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameMarketCap {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameMarketCap", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameMarketPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameMarketPrice", resourceCulture);
            }
        }
        
        /// <summary>
        /// NetChange, NetChangeMaxDown, NetChangeMaxUp and ChartNetChange are four separate keys.
        /// Changing one text leaves the other three as they were.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnNameNetChange {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNetChange", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNetChangeMaxDown {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNetChangeMaxDown", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNetChangeMaxUp {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNetChangeMaxUp", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNextYearsEarningsPerShare {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNextYearsEarningsPerShare", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNotes {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNotes", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameOpening {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameOpening", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameOpenInterest {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameOpenInterest", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePercentHeldByInstitutions {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePercentHeldByInstitutions", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePositionAvgPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePositionAvgPrice", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePositionSize {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePositionSize", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePriceEarningsRatio {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePriceEarningsRatio", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProfitLoss, RealizedProfitLoss and UnrealizedProfitLoss each have their own key, so the
        /// three captions can differ per culture.
        /// </summary>
        public static string NinjaScriptMarketAnalyzerColumnNameProfitLoss {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameProfitLoss", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameRealizedProfitLoss {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameRealizedProfitLoss", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameRevenuePerShare {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameRevenuePerShare", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameSettlement {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameSettlement", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameSharesOutstanding {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameSharesOutstanding", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameShortInterest {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameShortInterest", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameShortInterestRatio {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameShortInterestRatio", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameTimeLastTick {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameTimeLastTick", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameTradedContracts {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameTradedContracts", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameTSTrend {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameTSTrend", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameUnrealizedProfitLoss {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameUnrealizedProfitLoss", resourceCulture);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameVwap {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameVwap", resourceCulture);
            }
        }
        
        /// <summary>
        /// This and the two error texts below sit between the column names and the fitness names
        /// only because of name order. They do not belong to either group.
        /// </summary>
        public static string NinjaScriptNumberOfRows {
            get {
                return ResourceManager.GetString("NinjaScriptNumberOfRows", resourceCulture);
            }
        }
        
        public static string NinjaScriptOnBarCloseError {
            get {
                return ResourceManager.GetString("NinjaScriptOnBarCloseError", resourceCulture);
            }
        }
        
        public static string NinjaScriptOnPriceChangeError {
            get {
                return ResourceManager.GetString("NinjaScriptOnPriceChangeError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fitness names come in threes: a base name plus Long and Short forms. Each form is its
        /// own entry, so a culture missing one form returns null for that form alone.
        /// </summary>
        public static string NinjaScriptOptimizationFitnessNameMaxAvgMfe {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgMfe", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgMfeLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgMfeLong", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgMfeShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgMfeShort", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgProfit {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgProfit", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgProfitLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgProfitLong", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgProfitShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgProfitShort", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxNetProfit {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxNetProfit", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxNetProfitLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxNetProfitLong", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxNetProfitShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxNetProfitShort", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxPercentProfitable {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxPercentProfitable", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxPercentProfitableLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxPercentProfitableLong", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxPercentProfitableShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxPercentProfitableShort", resourceCulture);
            }
        }
        
        /// <summary>
        /// All three keys use the spelling Probablity, the same as the property names. The literal
        /// must match the stored key exactly or the lookup finds nothing.
        /// </summary>
        public static string NinjaScriptOptimizationFitnessNameMaxProbablity {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProbablity", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProbablityLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProbablityLong", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProbablityShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProbablityShort", resourceCulture);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProfitFactor {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProfitFactor", resourceCulture);
            }
        }
        
        /// <summary>
        /// This part ends partway through the MaxProfitFactor group. The Short form is declared at
        /// the top of the OptimizationToPeriod part.
        /// </summary>
        public static string NinjaScriptOptimizationFitnessNameMaxProfitFactorLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProfitFactorLong", resourceCulture);
            }
        }
    }
}
