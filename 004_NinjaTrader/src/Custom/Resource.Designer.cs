namespace NinjaTrader.Custom
{
    #region using declarations

    using System.Resources;
    using System.Runtime.CompilerServices;

    #endregion

    public partial class Resource
    {
        public static string ImportTypeNinjaTraderUnexpectedFieldNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Import_Type_NinjaTrader_UnexpectedFieldNumber", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string ImportTypeTickData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Import_Type_TickData", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string IncrementalPeriod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("IncrementalPeriod", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Intermediate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Intermediate", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Interval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Interval", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string KeltnerChannelMidline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("KeltnerChannelMidline", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string KeyReversalPlot0
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("KeyReversalPlot0", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string LastLineLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("LastLineLength", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string LastLineStroke
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("LastLineStroke", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Length", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Line1Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Line1Value", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Line2Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Line2Value", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Line3Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Line3Value", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Line4Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Line4Value", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string LineColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("LineColor", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Load
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Load", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string Location
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("Location", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string LowerHigh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("LowerHigh", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string LowerLow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("LowerLow", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailServiceMailAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailServiceMailAddress", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailServiceName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailServiceName", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailServicePort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailServicePort", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailServiceSenderDisplayName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailServiceSenderDisplayName", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailServiceServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailServiceServer", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailServiceSSL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailServiceSSL", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailSubject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailSubject", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailSubjectDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailSubjectDescription", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailToAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailToAddress", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MailToAddressDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MailToAddressDescription", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MAMAFAMA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MAMAFAMA", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MAPeriod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MAPeriod", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MAType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MAType", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverage", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot1", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot2", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot3", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot4", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot5", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot6", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot7", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string MovingAverageRibbonPlot8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("MovingAverageRibbonPlot8", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NBarsDownTrigger
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NBarsDownTrigger", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NegativeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NegativeColor", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NetChangePosition_BottomLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NetChangePosition_BottomLeft", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NetChangePosition_BottomRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NetChangePosition_BottomRight", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NetChangePosition_TopLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NetChangePosition_TopLeft", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NetChangePosition_TopRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NetChangePosition_TopRight", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBackground
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBackground", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeDay", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeHeikenAshi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeHeikenAshi", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeKagi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeKagi", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeKagiReversal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeKagiReversal", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeLineBreak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeLineBreak", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeLineBreakLineBreaks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeLineBreakLineBreaks", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeMinute
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeMinute", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeMonth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeMonth", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypePointAndFigure
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypePointAndFigure", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypePointAndFigureBoxSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypePointAndFigureBoxSize", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypePointAndFigureReversal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypePointAndFigureReversal", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeRange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeRange", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeRenko
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeRenko", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeRenkoBrickSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeRenkoBrickSize", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeSecond
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeSecond", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeTick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeTick", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeVolume", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBarsTypeWeek
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBarsTypeWeek", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptBorder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptBorder", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleBarWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleBarWidth", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleBox
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleBox", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleBoxDownBarsColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleBoxDownBarsColor", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleBoxDownBarsOutline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleBoxDownBarsOutline", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleBoxUpBarsColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleBoxUpBarsColor", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleBoxUpBarsOutline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleBoxUpBarsOutline", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleCandleDownBarsColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleCandleDownBarsColor", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleCandleOutline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleCandleOutline", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleCandlestick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleCandlestick", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleCandlestickHollow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleCandlestickHollow", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleCandleUpBarsColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleCandleUpBarsColor", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleCandleWick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleCandleWick", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleEquivolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleEquivolume", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }

        public static string NinjaScriptChartStyleHeikenAshi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return global::NinjaTrader.Custom.Resource.ResourceManager.GetString("NinjaScriptChartStyleHeikenAshi", global::NinjaTrader.Custom.Resource.resourceCulture);
            }
        }
    }
}
