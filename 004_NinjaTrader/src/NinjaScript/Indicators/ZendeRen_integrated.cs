#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using NinjaTrader.Cbi;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript.AddOns;
using JigsawCommunication;
using System.Timers;
using SharedObjects;
using System.Collections.Generic;
#endregion

//This namespace holds Indicators in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {
        protected override void OnStateChange()
        {
            if (State == State.SetDefaults)
            {
                Description									= @"Enter the description for your new custom Indicator here.";
                Name										= "Jigsaw Trader";
                Calculate									= Calculate.OnEachTick;
                IsOverlay									= true;
                DisplayInDataBox							= false;
                DrawOnPricePanel							= false;
                DrawHorizontalGridLines						= false;
                DrawVerticalGridLines						= false;
                PaintPriceMarkers							= false;
                ScaleJustification							= NinjaTrader.Gui.Chart.ScaleJustification.Right;
                //Disable this property if your indicator requires custom values that cumulate with each new market data event.
                //See Help Guide for additional information.
                IsSuspendedWhileInactive					= false;
            }
            else if (State == State.DataLoaded)
            {
                // Registers the instrument, first account and chart owner with the companion
                // application once data is loaded; an empty account name is passed when no account
                // exists, and an empty chart id when there is no chart.
                _CommunicationManager.Initialize(Instrument.MasterInstrument.Name, Instrument.FullName, Instrument.MasterInstrument.Description, Instrument.MasterInstrument.InstrumentType.ToString(),
                    Instrument.MasterInstrument.Currency.ToString(), Instrument.MasterInstrument.ExchangeName, Instrument.MasterInstrument.TickSize, Instrument.MasterInstrument.PointValue,
                    Instrument.Exchange.ToString(), Account.All.Count > 0, Account.All.Count > 0 ? Account.All[0].Name : "", ChartControl != null ? ChartControl.Owner.GuidId : "", GetType().AssemblyQualifiedName, NinjaTrader.Cbi.License.IsDirect == true ? 6 : 19, Environment.UserName);
            }
            else if (State == State.Terminated)
            {
                if (accountProcess != null)
                {
                    accountProcess.Dispose();
                    accountProcess = null;
                }
                // barHistory is disposed under its lock so no other holder of barHistoryLocker can
                // use it mid-dispose; it is nulled so a second Terminated pass skips it.
                lock (barHistoryLocker)
                    if (barHistory != null)
                    {
                        barHistory.Dispose();
                        barHistory = null;
                    }
            }
        }
        protected override void OnMarketData(MarketDataEventArgs MarketDataUpdate)
        {
            // Each level 1 tick is forwarded unchanged apart from the price converted to decimal
            // and the volume capped at ushort.MaxValue.
            L1MessageEventArgs mea = new L1MessageEventArgs
            {
                MarketDataType	=	MarketDataUpdate.MarketDataType,
                Time			=	MarketDataUpdate.Time,
                Price			=	(decimal)MarketDataUpdate.Price,
                Volume			=	(ushort)Math.Min(ushort.MaxValue, MarketDataUpdate.Volume),		
            };
            _CommunicationManager.SendL1Message(mea);
            return;
        }
        protected override void OnMarketDepth(MarketDepthEventArgs MarketDepthUpdate)
        {
            L2MessageEventArgs mea = new L2MessageEventArgs
            {
                Symbol		=	Instrument.FullName
            };

            List<JTDepthRow> bids = new List<JTDepthRow>();
            List<JTDepthRow> asks = new List<JTDepthRow>();
            List<MarketDepthRow> currentBids = MarketDepthUpdate.Instrument.MarketDepth.Bids;
            List<MarketDepthRow> currentAsks = MarketDepthUpdate.Instrument.MarketDepth.Asks;

            // A full snapshot is sent only when both sides have a top row with positive volume and
            // all four top values (bid and ask volume and price) differ from the last stored
            // values by more than 0.5; any other update falls through to the incremental path
            // below.
            if (currentBids.Count > 0
                    && currentAsks.Count > 0
                    && currentBids[0].Volume > 0
                    && currentAsks[0].Volume > 0
                    &&(Math.Abs(currentBids[0].Volume - lastBidVolumn) > 0.5 && Math.Abs(currentBids[0].Price - lastBidPrice) > 0.5 &&
                    Math.Abs(currentAsks[0].Volume - lastAskVolumn) > 0.5 && Math.Abs(currentAsks[0].Price - lastAskPrice) > 0.5)
               )
            {
                // The lock on accountProcess serializes the rounding calls; accountProcess is set
                // to null on Terminated, so a depth event arriving after that would throw here.
                lock (accountProcess)
                {
                    // If either top price is not already on the tick grid, the whole event is
                    // dropped and no L2 message is sent at all, not even an incremental one.
                    decimal price = accountProcess.RoundToTicksize(Instrument, (decimal)currentBids[0].Price);
                    if (price != (decimal)currentBids[0].Price)
                    {
                        return;
                    }
                    price = accountProcess.RoundToTicksize(Instrument, (decimal)currentAsks[0].Price);
                    if (price != (decimal)currentAsks[0].Price)
                    {
                        return;
                    }
                }
                mea.IsSnapshot = true;
                // Snapshot rows are cut to _numberOfRowsInDataFrame and numbered from 1, so a book
                // of 12 bids with a limit of 10 sends rows indexed 1 to 10.
                for (int i = 0; i < Math.Min(_numberOfRowsInDataFrame, currentBids.Count); i++)
                {

                    bids.Add(new JTDepthRow
                    {
                        Volume = currentBids[i] is MarketDepthRow ? ((MarketDepthRow)currentBids[i]).Volume : 0,
                        Price = currentBids[i] is MarketDepthRow ? ((MarketDepthRow)currentBids[i]).Price : 0.0,
                        Index = i + 1
                    });
                };
                for (int i = 0; i < Math.Min(_numberOfRowsInDataFrame, currentAsks.Count); i++)
                {
                    asks.Add(new JTDepthRow
                    {
                        Volume = currentAsks[i] is MarketDepthRow ? ((MarketDepthRow)currentAsks[i]).Volume : 0,
                        Price = currentAsks[i] is MarketDepthRow ? ((MarketDepthRow)currentAsks[i]).Price : 0.0,
                        Index = i + 1
                    });

                }
            }
            else
            {
                if (MarketDepthUpdate.MarketDataType == MarketDataType.Bid)
                {
                    // Positions past the current count are ignored, so the cached side grows only
                    // by appending at exactly Position == Count; a gap such as Position 5 on a
                    // 3-row list leaves the update unrecorded.
                    if (MarketDepthUpdate.Position < _Bids.Count)
                    {
                        // Index comes from lastBidPositionArray at this position, so that array
                        // must have at least Position + 1 entries or this line throws.
                        _Bids[MarketDepthUpdate.Position] = new JTDepthRow
                        {
                            Volume = MarketDepthUpdate.Volume > ushort.MaxValue ? ushort.MaxValue : MarketDepthUpdate.Volume,
                            Price = MarketDepthUpdate.Price,
                            Index = lastBidPositionArray[MarketDepthUpdate.Position] + 1,
                            MarketMaker = MarketDepthUpdate.MarketMaker,
                            Operation = MarketDepthUpdate.Operation
                        };
                    }
                    else if (MarketDepthUpdate.Position == _Bids.Count)
                    {
                        _Bids.Add(new JTDepthRow
                        {
                            Volume = MarketDepthUpdate.Volume > ushort.MaxValue ? ushort.MaxValue : MarketDepthUpdate.Volume,
                            Price = MarketDepthUpdate.Price,
                            Index = lastBidPositionArray[MarketDepthUpdate.Position] + 1,
                            MarketMaker = MarketDepthUpdate.MarketMaker,
                            Operation = MarketDepthUpdate.Operation
                        });
                    }
                }
                else if (MarketDepthUpdate.MarketDataType == MarketDataType.Ask)
                {
                    if (MarketDepthUpdate.Position < _Asks.Count)
                    {
                        _Asks[MarketDepthUpdate.Position] = new JTDepthRow
                        {
                            Volume = MarketDepthUpdate.Volume > ushort.MaxValue ? ushort.MaxValue : MarketDepthUpdate.Volume,
                            Price = MarketDepthUpdate.Price,
                            Index = lastAskPositionArray[MarketDepthUpdate.Position] + 1,
                            MarketMaker = MarketDepthUpdate.MarketMaker,
                            Operation = MarketDepthUpdate.Operation
                        };
                    }
                    else if (MarketDepthUpdate.Position == _Asks.Count)
                    {
                        _Asks.Add(new JTDepthRow
                        {
                            Volume = MarketDepthUpdate.Volume > ushort.MaxValue ? ushort.MaxValue : MarketDepthUpdate.Volume,
                            Price = MarketDepthUpdate.Price,
                            Index = lastAskPositionArray[MarketDepthUpdate.Position] + 1,
                            MarketMaker = MarketDepthUpdate.MarketMaker,
                            Operation = MarketDepthUpdate.Operation
                        });
                    }
                }
                // Incremental messages carry the whole cached side, not just the changed row,
                // capped at the smaller of _numberOfRowsInDataFrame and 30.
                mea.IsSnapshot = false;
                for (int i = 0; i < Math.Min(Math.Min(_numberOfRowsInDataFrame, 30), _Bids.Count); i++)
                {
                    bids.Add(_Bids[i]);
                }
                for (int i = 0; i < Math.Min(Math.Min(_numberOfRowsInDataFrame, 30), _Asks.Count); i++)
                {
                    asks.Add(_Asks[i]);
                }
            }

            // Both arrays are always set, possibly empty, so the receiver gets a message even when
            // neither branch added rows.
            mea.Bids = bids.ToArray();
            mea.Asks = asks.ToArray();
            _CommunicationManager.SendL2Message(mea);
        }
        protected override void OnBarUpdate()
        {
            // Returns on the first bar; no bar processing follows in either case.
            if (CurrentBar < 1)
                return;
        }
    }
}
