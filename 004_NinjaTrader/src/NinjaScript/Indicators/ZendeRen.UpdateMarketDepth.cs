/*
 * Applies one market depth event to the indicator's own copy of the order book and decides when to
 * republish it. With useMarketMakerLadder set, each event edits the per-market-maker working list
 * BMT, which is then filtered into askLadder or bidLadder. Otherwise the event edits the
 * price-level list BMTAsks or BMTBids through BMTDepth. Both modes track the best price of each
 * side. The second mode also compares list sizes with the instrument's own Bids and Asks to set
 * the incomplete, changed and pending flags that carry from one event to the next and decide when
 * PublishMarketDepth runs. Any exception ends the event silently, keeping whatever was already
 * changed.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.Linq;
using NinjaTrader.Cbi;
using NinjaTrader.Data;

#endregion
namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {
        /// <summary>
        /// Runs once per depth event, but flags such as askRefreshPending and askBookIncomplete
        /// outlive the call, so the effect of one event depends on the events before it. While
        /// suspendDepthUpdates is true an event is dropped, not queued.
        /// </summary>
        void UpdateMarketDepth(MarketDepthEventArgs e)
        {
            // Set only when this event moves the best price of its side; near the end they decide
            // whether the book is published at once.
            bool bidTopChanged = false;
            bool askTopChanged = false;
            try
            {
                if (suspendDepthUpdates)
                    return;

                // These are the instrument's live lists; their sizes are the reference for how
                // many rows a complete copy should hold.
                List<MarketDepthRow> marketBids = e.Instrument.MarketDepth.Bids;
                List<MarketDepthRow> marketAsks = e.Instrument.MarketDepth.Asks;

                if (useMarketMakerLadder)
                {
                    List<JTLadderRow> sideLadder = null;
                    // The top-of-book and rebuild work below reads index 0 of a side, so it waits
                    // until both sides have rows; the ladder edit after it runs either way.
                    if (marketBids.Count != 0 && marketAsks.Count != 0)
                    {
                        if (e.MarketDataType == MarketDataType.Ask)
                        {
                            // BMT is refilled from the side ladder of this event before the
                            // event is applied, so one list can serve both sides; an empty
                            // ladder leaves it empty, with no rows of the other side. The ask
                            // and bid ladders have to keep holding the last published state of
                            // their side.
                            BMT.Clear();
                            if (askLadder.Count > 0)
                            {
                                for (int i = 0; i < askLadder.Count; ++i)
                                    BMT.Add(new JTLadderRow(askLadder[i].Price, askLadder[i].Volume, askLadder[i].MarketMaker));
                            }
                            // ladderDepth later caps BMT at ladderDepth + 10 rows, so it follows
                            // the size of the side in the latest event that found both sides
                            // filled.
                            ladderDepth = marketAsks.Count;

                            // A zero price at the top is treated as no quote and never replaces
                            // bestAskPrice.
                            if (marketAsks[0].Price != bestAskPrice && marketAsks[0].Price != 0)
                            {
                                askTopChanged = true;
                                bestAskPrice = marketAsks[0].Price;
                                lock (syncRoot)
                                {
                                    // Several market makers can quote the same level, so every ask
                                    // row at the best price is summed: rows 100 (5), 100 (3),
                                    // 100.25 (2) give 8.
                                    bestPriceVolume = 0;
                                    for (int i = 0; i < marketAsks.Count; ++i)
                                    {
                                        if (marketAsks[i].Price == bestAskPrice)
                                            bestPriceVolume += (int)marketAsks[i].Volume;
                                    }
                                    // AskDepthStacker runs inside the same lock, after
                                    // bestAskPrice and bestPriceVolume are already updated.
                                    AskDepthStacker(e);
                                }
                                // A pending rebuild appends the whole market ask list to BMT after
                                // the copied ladder rows and folds it into BMTAsks.
                                if (askRebuildPending)
                                {
                                    lock (marketAsks)
                                    {
                                        double lastPrice = 0;
                                        int row = -1;
                                        for (int i = 0; i < marketAsks.Count; ++i)
                                        {
                                            BMT.Add(new JTLadderRow(marketAsks[i].Price, (int)marketAsks[i].Volume, marketAsks[i].MarketMaker));
                                            // Consecutive rows at one price merge into one depth
                                            // row, with row counting the depth rows this loop has
                                            // added from -1. Asks 100 (5), 100 (3), 100.25 (2)
                                            // give depth rows 100 (8) and 100.25 (2).
                                            if (marketAsks[i].Price == lastPrice)
                                            {
                                                BMTAsks[row].Volume = BMTAsks[row].Volume + (int)marketAsks[i].Volume;
                                            }
                                            else
                                            {
                                                row++;
                                                lastPrice = marketAsks[i].Price;
                                                BMTAsks.Add(new JTDepthRow(marketAsks[i].Price, (int)marketAsks[i].Volume));
                                            }
                                        }
                                    }
                                    // Cleared only inside the top-changed branch, so a pending
                                    // rebuild waits for the next move of the best ask.
                                    askRebuildPending = false;
                                }
                            }
                        }
                        else if (e.MarketDataType == MarketDataType.Bid)
                        {
                            // Mirror of the ask branch, using bidLadder, bestBidPrice,
                            // BidDepthStacker and BMTBids.
                            BMT.Clear();
                            if (bidLadder.Count > 0)
                            {
                                for (int i = 0; i < bidLadder.Count; ++i)
                                    BMT.Add(new JTLadderRow(bidLadder[i].Price, bidLadder[i].Volume, bidLadder[i].MarketMaker));
                            }
                            ladderDepth = marketBids.Count;

                            if (marketBids[0].Price != bestBidPrice && marketBids[0].Price != 0)
                            {
                                bidTopChanged = true;
                                bestBidPrice = marketBids[0].Price;
                                lock (syncRoot)
                                {
                                    bestPriceVolume = 0;
                                    for (int i = 0; i < marketBids.Count; ++i)
                                    {
                                        if (marketBids[i].Price == bestBidPrice)
                                            bestPriceVolume += (int)marketBids[i].Volume;
                                    }
                                    BidDepthStacker(e);
                                }
                                if (bidRebuildPending)
                                {
                                    lock (marketBids)
                                    {
                                        double lastPrice = 0;
                                        int row = -1;
                                        for (int i = 0; i < marketBids.Count; ++i)
                                        {
                                            BMT.Add(new JTLadderRow(marketBids[i].Price, (int)marketBids[i].Volume, marketBids[i].MarketMaker));
                                            if (marketBids[i].Price == lastPrice)
                                            {
                                                BMTBids[row].Volume = BMTBids[row].Volume + (int)marketBids[i].Volume;
                                            }
                                            else
                                            {
                                                row++;
                                                lastPrice = marketBids[i].Price;
                                                BMTBids.Add(new JTDepthRow(marketBids[i].Price, (int)marketBids[i].Volume));
                                            }
                                        }
                                    }
                                    bidRebuildPending = false;
                                }
                            }
                        }
                    }

                    // The side is marked ready and its ladder chosen even when one side of the
                    // market is empty, in which case BMT still holds what the previous event left
                    // in it.
                    if (e.MarketDataType == MarketDataType.Ask)
                    {
                        askBookReady = true;
                        sideLadder = askLadder;
                    }
                    else if (e.MarketDataType == MarketDataType.Bid)
                    {
                        bidBookReady = true;
                        sideLadder = bidLadder;
                    }
                    // Events of any other data type end here and leave both ladders as they were.
                    if (sideLadder == null)
                        return;

                    if (e.Operation == Operation.Add)
                    {
                        // By default the row goes where the feed puts it, at e.Position.
                        int insertIndex = e.Position;
                        // A row at or past the end that also sorts after the last row (a lower bid
                        // or a higher ask) is simply appended.
                        if (e.Position >= BMT.Count
                            && ((e.MarketDataType == MarketDataType.Bid && e.Price < BMT[BMT.Count - 1].Price)
                                || (e.MarketDataType == MarketDataType.Ask && e.Price > BMT[BMT.Count - 1].Price)))
                        {
                            try
                            {
                                BMT.Add(new JTLadderRow(e.Price, (int)e.Volume, e.MarketMaker));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // Position 0 is taken as given; otherwise the row is compared with its
                            // would-be upper neighbour and moved if it would break the side's
                            // order.
                            if (e.Position > 0)
                            {
                                double previousPrice = 0;
                                // For a position beyond the list previousPrice stays 0, but the
                                // position test below forces the search anyway.
                                if (e.Position <= BMT.Count)
                                    previousPrice = BMT[e.Position - 1].Price;

                                if (e.MarketDataType == MarketDataType.Bid)
                                {
                                    // Bids run from high to low, so a bid above its upper
                                    // neighbour, or one placed at or past the end, goes just after
                                    // the last row priced strictly above it, ahead of equal
                                    // prices. With bids 101, 100, 99 and a new bid 100.5 at
                                    // position 3, only 101 is higher, so insertIndex becomes 1 and
                                    // the row lands between 101 and 100.
                                    if (e.Price > previousPrice || e.Position >= BMT.Count)
                                    {
                                        insertIndex = 0;
                                        for (int i = 0; i < BMT.Count; ++i)
                                        {
                                            if (e.Price < BMT[i].Price)
                                                insertIndex = i + 1;
                                        }
                                    }
                                }
                                else if (e.MarketDataType == MarketDataType.Ask)
                                {
                                    // Asks run from low to high, so the search mirrors the bid
                                    // one: the row goes after the last ask priced strictly below
                                    // it.
                                    if (e.Price < previousPrice || e.Position >= BMT.Count)
                                    {
                                        insertIndex = 0;
                                        for (int i = 0; i < BMT.Count; ++i)
                                        {
                                            if (e.Price > BMT[i].Price)
                                                insertIndex = i + 1;
                                        }
                                    }
                                }
                            }
                            try
                            {
                                // Inserts inside the list and appends otherwise; an exception here
                                // only loses this one row.
                                if (insertIndex < BMT.Count)
                                    BMT.Insert(insertIndex, new JTLadderRow(e.Price, (int)e.Volume, e.MarketMaker));
                                else
                                    BMT.Add(new JTLadderRow(e.Price, (int)e.Volume, e.MarketMaker));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (e.Operation == Operation.Remove)
                    {
                        // The bound is the published ladder's count, not BMT's; a position valid
                        // there but past BMT's end throws and is swallowed below.
                        if (e.Position < sideLadder.Count)
                        {
                            try
                            {
                                // If the row at the position belongs to another market maker, the
                                // last row of this market maker anywhere in BMT is removed
                                // instead; 999999 marks no match, and with none the event changes
                                // nothing.
                                if (e.MarketMaker == BMT[e.Position].MarketMaker)
                                {
                                    BMT.RemoveAt(e.Position);
                                }
                                else
                                {
                                    int found = 999999;
                                    for (int i = 0; i < BMT.Count; ++i)
                                    {
                                        if (e.MarketMaker == BMT[i].MarketMaker)
                                            found = i;
                                    }
                                    if (found != 999999)
                                        BMT.RemoveAt(found);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (e.Operation == Operation.Update)
                    {
                        try
                        {
                            // Matching needs both market maker and price, so an update only ever
                            // changes the volume of an existing row; an update whose price matches
                            // no row of that market maker is ignored. The search keeps the last
                            // matching row.
                            if (e.MarketMaker == BMT[e.Position].MarketMaker && e.Price == BMT[e.Position].Price)
                            {
                                BMT[e.Position].Price = e.Price;
                                BMT[e.Position].Volume = (int)e.Volume;
                                BMT[e.Position].MarketMaker = e.MarketMaker;
                            }
                            else
                            {
                                int found = 999999;
                                for (int i = 0; i < BMT.Count; ++i)
                                {
                                    if (e.MarketMaker == BMT[i].MarketMaker && e.Price == BMT[i].Price)
                                        found = i;
                                }
                                if (found != 999999)
                                {
                                    BMT[found].Price = e.Price;
                                    BMT[found].Volume = (int)e.Volume;
                                    BMT[found].MarketMaker = e.MarketMaker;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Rows beyond ladderDepth + 10 are cut from the end of BMT.
                    while (BMT.Count > ladderDepth + 10)
                        BMT.RemoveAt(BMT.Count - 1);

                    // The published ladder is rebuilt from BMT while holding the ladder's own
                    // lock. BMT[0] is always kept; a later row is kept only if it does not fall
                    // below the last kept row or below bestAskPrice and does not repeat that row's
                    // price and market maker. From 100 A, 100 A, 99.75 B, 100.25 C with best ask
                    // 100 this keeps 100 A and 100.25 C. An empty BMT makes BMT[0] throw into the
                    // outer catch.
                    if (e.MarketDataType == MarketDataType.Ask)
                    {
                        lock (sideLadder)
                        {
                            sideLadder.Clear();
                            sideLadder.Add(new JTLadderRow(BMT[0].Price, BMT[0].Volume, BMT[0].MarketMaker));
                            int lastAdded = 0;
                            for (int i = 1; i < BMT.Count; ++i)
                            {
                                if (BMT[i].Price >= BMT[lastAdded].Price && BMT[i].Price >= bestAskPrice
                                    && (BMT[i].Price != BMT[lastAdded].Price || BMT[i].MarketMaker != BMT[lastAdded].MarketMaker))
                                {
                                    sideLadder.Add(new JTLadderRow(BMT[i].Price, BMT[i].Volume, BMT[i].MarketMaker));
                                    lastAdded = i;
                                }
                            }
                        }
                    }
                    else if (e.MarketDataType == MarketDataType.Bid)
                    {
                        // Same filter for bids, keeping prices that never rise and never exceed
                        // bestBidPrice.
                        lock (sideLadder)
                        {
                            sideLadder.Clear();
                            sideLadder.Add(new JTLadderRow(BMT[0].Price, BMT[0].Volume, BMT[0].MarketMaker));
                            int lastAdded = 0;
                            for (int i = 1; i < BMT.Count; ++i)
                            {
                                if (BMT[i].Price <= BMT[lastAdded].Price && BMT[i].Price <= bestBidPrice
                                    && (BMT[i].Price != BMT[lastAdded].Price || BMT[i].MarketMaker != BMT[lastAdded].MarketMaker))
                                {
                                    sideLadder.Add(new JTLadderRow(BMT[i].Price, BMT[i].Volume, BMT[i].MarketMaker));
                                    lastAdded = i;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // depthLimit stays 0 until a side is chosen; depthUpdated lets the fast volume
                    // update below skip the general edit.
                    int depthLimit = 0;
                    bool depthUpdated = false;
                    try
                    {
                        // Fast path for updates: when the row at the event's position, capped at
                        // index 59, already has the event's price, only its volume changes; a
                        // position of 75 checks row 59. A missing row throws into the local catch,
                        // leaving depthUpdated false so the general edit handles the event.
                        if (e.Operation == Operation.Update)
                        {
                            if (e.MarketDataType == MarketDataType.Ask)
                            {
                                if (e.Price == BMTAsks[Math.Min(59, e.Position)].Price)
                                {
                                    BMTAsks[Math.Min(59, e.Position)].Volume = (int)e.Volume;
                                    if (BMTAsks.Count >= marketAsks.Count)
                                        askBookReady = true;
                                    depthUpdated = true;
                                }
                                // A refresh left pending by the previous event is settled here.
                                // The empty lock only waits until any holder of syncRoot lets go;
                                // then the changed and pending flags clear, and the book counts as
                                // complete once its size equals the market's.
                                if (askRefreshPending)
                                {
                                    lock (syncRoot) { }
                                    askChanged = false;
                                    askRefreshPending = false;
                                    if (askBookIncomplete && BMTAsks.Count == marketAsks.Count)
                                        askBookIncomplete = false;
                                }
                            }
                            else if (e.MarketDataType == MarketDataType.Bid)
                            {
                                if (e.Price == BMTBids[Math.Min(59, e.Position)].Price)
                                {
                                    BMTBids[Math.Min(59, e.Position)].Volume = (int)e.Volume;
                                    if (BMTBids.Count >= marketBids.Count)
                                        bidBookReady = true;
                                    depthUpdated = true;
                                }
                                if (bidRefreshPending)
                                {
                                    lock (syncRoot) { }
                                    bidChanged = false;
                                    bidRefreshPending = false;
                                    if (bidBookIncomplete && BMTBids.Count == marketBids.Count)
                                        bidBookIncomplete = false;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (!depthUpdated)
                    {
                        // Rebuild and snapshot need both sides of the market to have rows.
                        if (marketBids.Count != 0 && marketAsks.Count != 0)
                        {
                            if (e.MarketDataType == MarketDataType.Ask)
                            {
                                // A pending rebuild appends at most 50 market rows to BMTAsks, and
                                // only on an update; for other operations the flag is cleared with
                                // nothing appended.
                                if (askRebuildPending)
                                {
                                    if (e.Operation == Operation.Update)
                                    {
                                        lock (marketAsks)
                                        {
                                            for (int i = 0; i < Math.Min(marketAsks.Count, 50); ++i)
                                                BMTAsks.Add(new JTDepthRow(marketAsks[i].Price, (int)marketAsks[i].Volume));
                                        }
                                    }
                                    askRebuildPending = false;
                                }
                                // While a snapshot is pending, _dayAskDepth is replaced on every
                                // ask event by at most the first 50 market rows.
                                if (askSnapshotPending)
                                {
                                    _dayAskDepth.Clear();
                                    for (int i = 0; i < Math.Min(marketAsks.Count, 50); ++i)
                                        _dayAskDepth.Add(new JTDepthRow(marketAsks[i].Price, (int)marketAsks[i].Volume));
                                }
                            }
                            else if (e.MarketDataType == MarketDataType.Bid)
                            {
                                if (bidRebuildPending)
                                {
                                    if (e.Operation == Operation.Update)
                                    {
                                        lock (marketBids)
                                        {
                                            for (int i = 0; i < Math.Min(marketBids.Count, 50); ++i)
                                                BMTBids.Add(new JTDepthRow(marketBids[i].Price, (int)marketBids[i].Volume));
                                        }
                                    }
                                    bidRebuildPending = false;
                                }
                                if (bidSnapshotPending)
                                {
                                    _dayBidDepth.Clear();
                                    for (int i = 0; i < Math.Min(marketBids.Count, 50); ++i)
                                        _dayBidDepth.Add(new JTDepthRow(marketBids[i].Price, (int)marketBids[i].Volume));
                                }
                            }
                        }

                        // BMTDepth points at the list of the event's side, and depthLimit later
                        // caps that list at 50 + 10 rows at most.
                        if (e.MarketDataType == MarketDataType.Ask)
                        {
                            askBookReady = true;
                            BMTDepth = BMTAsks;
                            depthLimit = Math.Min(marketAsks.Count, 50);
                        }
                        else if (e.MarketDataType == MarketDataType.Bid)
                        {
                            bidBookReady = true;
                            depthLimit = Math.Min(marketBids.Count, 50);
                            BMTDepth = BMTBids;
                        }

                        // Add inserts at the feed's position and appends past the end. Remove
                        // ignores positions outside the list. Update appends when the position is
                        // exactly one past the end and overwrites otherwise, so a larger position
                        // throws into the outer catch.
                        if (e.Operation == Operation.Add)
                        {
                            if (e.Position < BMTDepth.Count)
                                BMTDepth.Insert(e.Position, new JTDepthRow(e.Price, e.Volume));
                            else
                                BMTDepth.Add(new JTDepthRow(e.Price, e.Volume));
                        }
                        else if (e.Operation == Operation.Remove)
                        {
                            if (e.Position < BMTDepth.Count)
                                BMTDepth.RemoveAt(e.Position);
                        }
                        else if (e.Operation == Operation.Update)
                        {
                            if (e.Position == BMTDepth.Count)
                            {
                                BMTDepth.Add(new JTDepthRow(e.Price, e.Volume));
                            }
                            else
                            {
                                BMTDepth[e.Position].Price = e.Price;
                                BMTDepth[e.Position].Volume = (int)e.Volume;
                            }
                        }

                        // With 4 market asks the list may hold 14 rows before its tail is cut.
                        while (BMTDepth.Count > depthLimit + 10)
                            BMTDepth.RemoveAt(BMTDepth.Count - 1);

                        if (e.MarketDataType == MarketDataType.Ask)
                        {
                            // maxAskPosition keeps the largest position this side has seen.
                            if (maxAskPosition < e.Position)
                                maxAskPosition = e.Position;
                            // The snapshot is done once BMTAsks holds as many rows as the market,
                            // counting at most 60.
                            if (askSnapshotPending && BMTAsks.Count == Math.Min(marketAsks.Count, 60))
                                askSnapshotPending = false;
                            // On an add, once asksExport matches the market's size or no snapshot
                            // is pending, readiness is decided by size. A list shorter than the
                            // market marks the side not ready and changed, which later becomes
                            // askRefreshPending.
                            if ((asksExport.Count == marketAsks.Count || !askSnapshotPending) && e.Operation == Operation.Add)
                            {
                                askSnapshotPending = false;
                                if (BMTAsks.Count >= marketAsks.Count)
                                {
                                    askBookReady = true;
                                }
                                else
                                {
                                    askBookReady = false;
                                    askChanged = true;
                                }
                            }
                        }
                        else if (e.MarketDataType == MarketDataType.Bid)
                        {
                            if (maxBidPosition < e.Position)
                                maxBidPosition = e.Position;
                            if (bidSnapshotPending && BMTBids.Count == Math.Min(marketBids.Count, 60))
                                bidSnapshotPending = false;
                            if ((bidsExport.Count == marketBids.Count || !bidSnapshotPending) && e.Operation == Operation.Add)
                            {
                                bidSnapshotPending = false;
                                // The bid side does the same, holding the lock of BMTBids while it
                                // sets the flags.
                                lock (BMTBids)
                                {
                                    if (BMTBids.Count >= marketBids.Count)
                                    {
                                        bidBookReady = true;
                                    }
                                    else
                                    {
                                        bidBookReady = false;
                                        bidChanged = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // The ladder mode ends here; the best-price checks and publishing below belong to
                // the price-level mode.
                if (useMarketMakerLadder)
                    return;

                // The best ask is read from the first row of BMTAsks, and an empty list throws
                // into the outer catch. When the list is shorter than the market's, the side is
                // marked incomplete so publishing waits until it fills. The empty locks only wait
                // for any holder of syncRoot to let go.
                if (BMTAsks[0].Price != bestAskPrice)
                {
                    askTopChanged = true;
                    bestAskPrice = BMTAsks[0].Price;
                    lock (syncRoot) { }
                    if (BMTAsks.Count < marketAsks.Count)
                        askBookIncomplete = true;
                    askChanged = true;
                    lock (syncRoot) { }
                }

                if (BMTBids[0].Price != bestBidPrice)
                {
                    bidTopChanged = true;
                    bestBidPrice = BMTBids[0].Price;
                    lock (syncRoot) { }
                    if (BMTBids.Count < marketBids.Count)
                        bidBookIncomplete = true;
                    bidChanged = true;
                    lock (syncRoot) { }
                }

                // Without throttleRefresh a side publishes as soon as an incomplete book reaches
                // the market's size. With throttleRefresh it publishes when that happens on a
                // remove, or when the previous event left bidRefreshPending set. Publishing clears
                // the incomplete and changed flags and runs under syncRoot.
                bool bidBookFilled = bidBookIncomplete && BMTBids.Count == marketBids.Count;
                if (throttleRefresh ? (bidBookFilled && e.Operation == Operation.Remove) || bidRefreshPending : bidBookFilled)
                {
                    bidBookIncomplete = false;
                    bidChanged = false;
                    lock (syncRoot)
                    {
                        PublishMarketDepth();
                    }
                }

                bool askBookFilled = askBookIncomplete && BMTAsks.Count == marketAsks.Count;
                if (throttleRefresh ? (askBookFilled && e.Operation == Operation.Remove) || askRefreshPending : askBookFilled)
                {
                    askBookIncomplete = false;
                    askChanged = false;
                    lock (syncRoot)
                    {
                        PublishMarketDepth();
                    }
                }

                // A change that was not published becomes pending, so with throttleRefresh the
                // next event of either side publishes it through the checks above.
                bidRefreshPending = bidChanged;
                askRefreshPending = askChanged;

                // A move of the best price publishes at once unless that side's book is still
                // incomplete, in which case the fill check publishes later. One event can
                // therefore call PublishMarketDepth up to four times.
                if (askTopChanged && !askBookIncomplete)
                {
                    lock (syncRoot)
                    {
                        PublishMarketDepth();
                    }
                    if (throttleRefresh)
                        askBookIncomplete = false;
                }

                if (bidTopChanged && !bidBookIncomplete)
                {
                    lock (syncRoot)
                    {
                        PublishMarketDepth();
                    }
                    if (throttleRefresh)
                        bidBookIncomplete = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
