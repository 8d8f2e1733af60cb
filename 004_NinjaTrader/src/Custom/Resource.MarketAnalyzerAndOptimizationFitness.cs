namespace NinjaTrader.Custom {
    public partial class Resource {
        
        public static string NinjaScriptMarketAnalyzerColumnNameAverageDailyVolume {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameAverageDailyVolume", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBeta {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBeta", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBidAskSpread {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBidAskSpread", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBidPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBidPrice", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameBidSize {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameBidSize", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearHigh {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearHigh", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearHighDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearHighDate", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearLow {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearLow", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCalendarYearLowDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCalendarYearLowDate", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameChartMini {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameChartMini", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameChartNetChange {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameChartNetChange", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameCurrentRatio {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameCurrentRatio", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDailyHigh {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDailyHigh", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDailyLow {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDailyLow", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDailyVolume {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDailyVolume", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDaysUntilRollover {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDaysUntilRollover", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDescription {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDescription", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDividendAmount {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDividendAmount", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDividendPayDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDividendPayDate", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameDividendYield {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameDividendYield", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameEarningsPerShare {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameEarningsPerShare", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameFiveYearsGrowthPercentage {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameFiveYearsGrowthPercentage", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameHigh52Weeks {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameHigh52Weeks", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameHigh52WeeksDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameHigh52WeeksDate", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameHistoricalVolatility {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameHistoricalVolatility", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameInstrument {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameInstrument", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLastClose {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLastClose", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLastPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLastPrice", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLastSize {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLastSize", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLow52Weeks {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLow52Weeks", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameLow52WeeksDate {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameLow52WeeksDate", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameMarketCap {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameMarketCap", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameMarketPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameMarketPrice", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNetChange {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNetChange", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNetChangeMaxDown {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNetChangeMaxDown", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNetChangeMaxUp {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNetChangeMaxUp", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNextYearsEarningsPerShare {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNextYearsEarningsPerShare", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameNotes {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameNotes", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameOpening {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameOpening", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameOpenInterest {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameOpenInterest", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePercentHeldByInstitutions {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePercentHeldByInstitutions", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePositionAvgPrice {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePositionAvgPrice", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePositionSize {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePositionSize", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNamePriceEarningsRatio {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNamePriceEarningsRatio", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameProfitLoss {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameProfitLoss", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameRealizedProfitLoss {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameRealizedProfitLoss", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameRevenuePerShare {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameRevenuePerShare", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameSettlement {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameSettlement", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameSharesOutstanding {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameSharesOutstanding", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameShortInterest {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameShortInterest", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameShortInterestRatio {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameShortInterestRatio", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameTimeLastTick {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameTimeLastTick", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameTradedContracts {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameTradedContracts", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameTSTrend {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameTSTrend", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameUnrealizedProfitLoss {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameUnrealizedProfitLoss", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptMarketAnalyzerColumnNameVwap {
            get {
                return ResourceManager.GetString("NinjaScriptMarketAnalyzerColumnNameVwap", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptNumberOfRows {
            get {
                return ResourceManager.GetString("NinjaScriptNumberOfRows", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOnBarCloseError {
            get {
                return ResourceManager.GetString("NinjaScriptOnBarCloseError", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOnPriceChangeError {
            get {
                return ResourceManager.GetString("NinjaScriptOnPriceChangeError", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgMfe {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgMfe", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgMfeLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgMfeLong", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgMfeShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgMfeShort", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgProfit {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgProfit", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgProfitLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgProfitLong", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxAvgProfitShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxAvgProfitShort", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxNetProfit {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxNetProfit", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxNetProfitLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxNetProfitLong", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxNetProfitShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxNetProfitShort", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxPercentProfitable {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxPercentProfitable", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxPercentProfitableLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxPercentProfitableLong", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxPercentProfitableShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxPercentProfitableShort", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProbablity {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProbablity", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProbablityLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProbablityLong", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProbablityShort {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProbablityShort", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProfitFactor {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProfitFactor", CDFQcxrmh);
            }
        }
        
        public static string NinjaScriptOptimizationFitnessNameMaxProfitFactorLong {
            get {
                return ResourceManager.GetString("NinjaScriptOptimizationFitnessNameMaxProfitFactorLong", CDFQcxrmh);
            }
        }
    }
}
