// Namespaces that ZendeRen's files import and use nothing of.
namespace Command { }
namespace NinjaTrader.Communication { }
namespace NinjaTrader.NinjaScript.Indicators.JT { }
namespace NinjaTrader.Cbi.MarketAnalyzerColumns.JT.DynamicColumns { }
