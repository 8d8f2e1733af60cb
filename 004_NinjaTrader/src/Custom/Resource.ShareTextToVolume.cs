/*
 * Exposes one alphabetical slice of display strings as static read-only properties on the partial
 * Resource class. Every getter passes a fixed key, which always equals the property's own name, to
 * ResourceManager.GetString along with resourceCulture, and returns the result. No getter stores
 * what it gets, so the value always reflects the culture held in resourceCulture at the moment of
 * reading. The properties are ordered by name without regard to letter case, from
 * ShareTextMessageEmail to VolumeNeutralColor. Nothing here writes shared state, so callers only
 * need ResourceManager and resourceCulture to be usable before the first read.
 */
namespace NinjaTrader.Custom
{
        public partial class Resource
        {
            /// <summary>
            /// Opens the ShareTextMessage group of thirteen keys. Each getter is a pass-through
            /// lookup, so adding a string takes two matching parts: an entry in the resource set
            /// and a property whose literal key spells that entry's name exactly.
            /// </summary>
            public static string ShareTextMessageEmail
            {
                // NoInlining stops the JIT from folding this getter into its callers, so each read
                // runs as a separate call with its own stack frame. Every getter in this class
                // slice carries the same attribute, and a new property should copy it to stay
                // consistent.
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // The (string) cast wraps a value that is already typed as string. The uncast
                    // getters, such as ShareTextMessageEmailRequired, compile with the same call,
                    // so the two forms return identical results.
                    return ((string)(ResourceManager.GetString("ShareTextMessageEmail", resourceCulture)));
                }
            }

            /// <summary>
            /// Renaming this property alone leaves the lookup unchanged, because the key is a
            /// separate literal. Renaming only the literal changes which entry is fetched, while
            /// every caller still compiles.
            /// </summary>
            public static string ShareTextMessageEmailRequired
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // The lookup runs at read time with whatever resourceCulture holds then. For
                    // example, if resourceCulture changes between two reads, the second read
                    // returns the entry for the new culture, and there is no cache to clear.
                    return ResourceManager.GetString("ShareTextMessageEmailRequired", resourceCulture);
                }
            }

            /// <summary>
            /// This is fetched exactly like the other keys. A name that reads like an error message
            /// does not make the getter throw or behave any differently.
            /// </summary>
            public static string ShareTextMessageErrorOnShare
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessageErrorOnShare", resourceCulture)));
                }
            }

            /// <summary>
            /// ShareTextMessageMmsAddress and ShareTextMessageSmsAddress (below) are separate keys,
            /// so each one's text can change without touching the other.
            /// </summary>
            public static string ShareTextMessageMmsAddress
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessageMmsAddress", resourceCulture)));
                }
            }

            /// <summary>
            /// ShareTextMessageName is placed after MmsAddress and before PhoneNumber only by name
            /// order: "M" sorts before "N", which sorts before "P".
            /// </summary>
            public static string ShareTextMessageName
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("ShareTextMessageName", resourceCulture);
                }
            }

            /// <summary>
            /// This getter omits the cast. That has no effect on the value returned.
            /// </summary>
            public static string ShareTextMessagePhoneNumber
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("ShareTextMessagePhoneNumber", resourceCulture);
                }
            }

            /// <summary>
            /// First of five ShareTextMessagePreconfigured keys. They sit together only because
            /// they share a prefix, and each one makes its own independent lookup.
            /// </summary>
            public static string ShareTextMessagePreconfiguredAtt
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessagePreconfiguredAtt", resourceCulture)));
                }
            }

            /// <summary>
            /// The Manual entry sorts between Att and Sprint by the letters after the shared
            /// prefix: "A" comes before "M", which comes before "S".
            /// </summary>
            public static string ShareTextMessagePreconfiguredManual
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessagePreconfiguredManual", resourceCulture)));
                }
            }

            /// <summary>
            /// Reading any one of the Preconfigured properties performs a single lookup for that
            /// key only. It does not load or touch its neighbours.
            /// </summary>
            public static string ShareTextMessagePreconfiguredSprint
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessagePreconfiguredSprint", resourceCulture)));
                }
            }

            /// <summary>
            /// TMobile sorts after Sprint and before Verizon. Letter case plays no part in this
            /// order, so the capital M has no effect.
            /// </summary>
            public static string ShareTextMessagePreconfiguredTMobile
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessagePreconfiguredTMobile", resourceCulture)));
                }
            }

            /// <summary>
            /// Verizon closes the Preconfigured run. Any new suffix starting with a letter after
            /// "V" would go right after this property.
            /// </summary>
            public static string ShareTextMessagePreconfiguredVerizon
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTextMessagePreconfiguredVerizon", resourceCulture)));
                }
            }

            /// <summary>
            /// SentSuccessfully follows the Preconfigured keys because, after the common prefix,
            /// "Se" sorts after "Pr".
            /// </summary>
            public static string ShareTextMessageSentSuccessfully
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("ShareTextMessageSentSuccessfully", resourceCulture);
                }
            }

            /// <summary>
            /// SmsAddress comes after SentSuccessfully because "Sm" sorts after "Se". That is why
            /// it sits apart from MmsAddress instead of next to it.
            /// </summary>
            public static string ShareTextMessageSmsAddress
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("ShareTextMessageSmsAddress", resourceCulture);
                }
            }

            /// <summary>
            /// Leaves the ShareTextMessage group. Comparing "ShareTe" with "ShareTo", "e" sorts
            /// before "o", so this key follows every ShareTextMessage key.
            /// </summary>
            public static string ShareTooManyRequests
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTooManyRequests", resourceCulture)));
                }
            }

            /// <summary>
            /// ShareTwitterSentSuccessfully follows ShareTooManyRequests because "To" sorts before
            /// "Tw".
            /// </summary>
            public static string ShareTwitterSentSuccessfully
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShareTwitterSentSuccessfully", resourceCulture)));
                }
            }

            /// <summary>
            /// Opens the Show group of ten keys. Each one is a separate lookup, so showing or
            /// hiding one label never depends on another entry existing.
            /// </summary>
            public static string ShowAskLine
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowAskLine", resourceCulture)));
                }
            }

            /// <summary>
            /// ShowBidLine sorts after ShowAskLine on its first letter after "Show", and "A" comes
            /// before "B".
            /// </summary>
            public static string ShowBidLine
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowBidLine", resourceCulture)));
                }
            }

            /// <summary>
            /// ShowClose precedes ShowHigh. The order follows the key text, not any bar-field
            /// order.
            /// </summary>
            public static string ShowClose
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowClose", resourceCulture)));
                }
            }

            public static string ShowHigh
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowHigh", resourceCulture)));
                }
            }

            /// <summary>
            /// ShowLastLine sorts before ShowLow: after "ShowL", "a" comes before "o".
            /// </summary>
            public static string ShowLastLine
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowLastLine", resourceCulture)));
                }
            }

            public static string ShowLow
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowLow", resourceCulture)));
                }
            }

            public static string ShowOpen
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowOpen", resourceCulture)));
                }
            }

            /// <summary>
            /// ShowPatternCount and ShowPatternCountDescription are two keys. The Description entry
            /// is a longer literal, and neither getter derives its text from the other.
            /// </summary>
            public static string ShowPatternCount
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowPatternCount", resourceCulture)));
                }
            }

            /// <summary>
            /// The same name/Description pairing appears for StockTwitsSentiment and TrendStrength
            /// further down. In each pair, the two properties read their own entries.
            /// </summary>
            public static string ShowPatternCountDescription
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowPatternCountDescription", resourceCulture)));
                }
            }

            /// <summary>
            /// ShowPercent ends the Show group: "Pe" sorts after "Pa" from ShowPattern.
            /// </summary>
            public static string ShowPercent
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("ShowPercent", resourceCulture)));
                }
            }

            /// <summary>
            /// SignalPeriod comes after every Show key because "Si" sorts after "Sh".
            /// </summary>
            public static string SignalPeriod
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SignalPeriod", resourceCulture)));
                }
            }

            /// <summary>
            /// Slow, SlowLimit and SlowPeriod share a prefix. The shortest name sorts first because
            /// it is a prefix of the other two.
            /// </summary>
            public static string Slow
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("Slow", resourceCulture)));
                }
            }

            public static string SlowLimit
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SlowLimit", resourceCulture)));
                }
            }

            public static string SlowPeriod
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SlowPeriod", resourceCulture)));
                }
            }

            /// <summary>
            /// SmallAreaColor sorts before Smooth because "Sma" comes before "Smo".
            /// </summary>
            public static string SmallAreaColor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SmallAreaColor", resourceCulture)));
                }
            }

            public static string Smooth
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("Smooth", resourceCulture)));
                }
            }

            /// <summary>
            /// Smoothing and Smooth are different keys. Using one property where the other is meant
            /// returns a different entry, with no error raised.
            /// </summary>
            public static string Smoothing
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("Smoothing", resourceCulture);
                }
            }

            /// <summary>
            /// StochasticsD and StochasticsK differ only in their last letter. A typo in either
            /// literal silently fetches the wrong entry or none at all.
            /// </summary>
            public static string StochasticsD
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("StochasticsD", resourceCulture)));
                }
            }

            public static string StochasticsK
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("StochasticsK", resourceCulture)));
                }
            }

            /// <summary>
            /// Opens the four StockTwits keys. StochasticsK sorts before them because "Stoch" comes
            /// before "Stock".
            /// </summary>
            public static string StockTwitsSentiment
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("StockTwitsSentiment", resourceCulture)));
                }
            }

            public static string StockTwitsSentimentDescription
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("StockTwitsSentimentDescription", resourceCulture)));
                }
            }

            public static string StockTwitsServiceName
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("StockTwitsServiceName", resourceCulture)));
                }
            }

            /// <summary>
            /// StockTwitsSignature ends that group: "Si" sorts after "Se" from
            /// StockTwitsServiceName.
            /// </summary>
            public static string StockTwitsSignature
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("StockTwitsSignature", resourceCulture)));
                }
            }

            /// <summary>
            /// Strength follows the StockTwits group because "Str" sorts after "Sto".
            /// </summary>
            public static string Strength
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("Strength", resourceCulture);
                }
            }

            /// <summary>
            /// The Exception suffix is only part of the key. The getter returns the fetched value
            /// like every other property and raises nothing itself.
            /// </summary>
            public static string SuperDomColumnException
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SuperDomColumnException", resourceCulture)));
                }
            }

            /// <summary>
            /// SwingHigh and SwingLow are plain names that sort ahead of the six SwingSwing keys,
            /// since "SwingH" and "SwingL" both come before "SwingS".
            /// </summary>
            public static string SwingHigh
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingHigh", resourceCulture)));
                }
            }

            public static string SwingLow
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingLow", resourceCulture)));
                }
            }

            /// <summary>
            /// Opens six SwingSwing keys, three for High and three for Low, each with a
            /// BarsAgoGreaterEqual, BarsAgoOutOfRange and InstanceGreaterEqual entry. Keeping the
            /// High and Low literals parallel is what lets paired callers stay symmetric.
            /// </summary>
            public static string SwingSwingHighBarBarsAgoGreaterEqual
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingSwingHighBarBarsAgoGreaterEqual", resourceCulture)));
                }
            }

            /// <summary>
            /// OutOfRange sorts after GreaterEqual within the BarsAgo pair because "O" comes after
            /// "G".
            /// </summary>
            public static string SwingSwingHighBarBarsAgoOutOfRange
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingSwingHighBarBarsAgoOutOfRange", resourceCulture)));
                }
            }

            public static string SwingSwingHighBarInstanceGreaterEqual
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingSwingHighBarInstanceGreaterEqual", resourceCulture)));
                }
            }

            /// <summary>
            /// The Low half of the SwingSwing keys mirrors the High half one to one, in the same
            /// suffix order.
            /// </summary>
            public static string SwingSwingLowBarBarsAgoGreaterEqual
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingSwingLowBarBarsAgoGreaterEqual", resourceCulture)));
                }
            }

            public static string SwingSwingLowBarBarsAgoOutOfRange
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingSwingLowBarBarsAgoOutOfRange", resourceCulture)));
                }
            }

            public static string SwingSwingLowBarInstanceGreaterEqual
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("SwingSwingLowBarInstanceGreaterEqual", resourceCulture)));
                }
            }

            /// <summary>
            /// TCount sorts before TextColor under the case-insensitive order: "tc" comes before
            /// "te".
            /// </summary>
            public static string TCount
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TCount", resourceCulture)));
                }
            }

            /// <summary>
            /// TextColor and TextFont come before the TextPosition_ keys by the letter after
            /// "Text": "C", then "F", then "P".
            /// </summary>
            public static string TextColor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TextColor", resourceCulture)));
                }
            }

            public static string TextFont
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TextFont", resourceCulture)));
                }
            }

            /// <summary>
            /// The five TextPosition_ keys keep the underscore in both the property name and the
            /// literal. Dropping it from only one side breaks the match between them.
            /// </summary>
            public static string TextPosition_BottomLeft
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TextPosition_BottomLeft", resourceCulture)));
                }
            }

            public static string TextPosition_BottomRight
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TextPosition_BottomRight", resourceCulture)));
                }
            }

            /// <summary>
            /// Among the TextPosition_ suffixes, Center sits between the two Bottom keys and the
            /// two Top keys purely by alphabetical order.
            /// </summary>
            public static string TextPosition_Center
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("TextPosition_Center", resourceCulture);
                }
            }

            public static string TextPosition_TopLeft
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TextPosition_TopLeft", resourceCulture)));
                }
            }

            public static string TextPosition_TopRight
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TextPosition_TopRight", resourceCulture)));
                }
            }

            /// <summary>
            /// Opens three TickCounter keys. They are arranged the same way as the three
            /// VolumeCounter keys near the end: a BarError entry, a count entry and a remaining
            /// entry.
            /// </summary>
            public static string TickCounterBarError
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TickCounterBarError", resourceCulture)));
                }
            }

            public static string TickCounterTickCount
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TickCounterTickCount", resourceCulture)));
                }
            }

            /// <summary>
            /// TicksRemaining sorts after TickCount because "Tickc" comes before "Ticks".
            /// </summary>
            public static string TickCounterTicksRemaining
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("TickCounterTicksRemaining", resourceCulture);
                }
            }

            /// <summary>
            /// Opens four TrendLines keys. CurrentTrendLine sorts first, and the others follow as
            /// Broken, High and Low by their suffix after "TrendLine".
            /// </summary>
            public static string TrendLinesCurrentTrendLine
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TrendLinesCurrentTrendLine", resourceCulture)));
                }
            }

            public static string TrendLinesTrendLineBroken
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("TrendLinesTrendLineBroken", resourceCulture);
                }
            }

            public static string TrendLinesTrendLineHigh
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TrendLinesTrendLineHigh", resourceCulture)));
                }
            }

            public static string TrendLinesTrendLineLow
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TrendLinesTrendLineLow", resourceCulture)));
                }
            }

            /// <summary>
            /// TrendStrength follows the TrendLines keys because "TrendS" sorts after "TrendL".
            /// </summary>
            public static string TrendStrength
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TrendStrength", resourceCulture)));
                }
            }

            public static string TrendStrengthDescription
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TrendStrengthDescription", resourceCulture)));
                }
            }

            /// <summary>
            /// Worked example of the case-insensitive order: TRIXSignal comes after
            /// TrendStrengthDescription because "tre" sorts before "tri". A plain ordinal
            /// comparison would put the capital R first.
            /// </summary>
            public static string TRIXSignal
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TRIXSignal", resourceCulture)));
                }
            }

            /// <summary>
            /// TwitterServiceName precedes TwitterSignature because "Se" sorts before "Si". This is
            /// the same split seen in the StockTwits pair.
            /// </summary>
            public static string TwitterServiceName
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TwitterServiceName", resourceCulture)));
                }
            }

            public static string TwitterSignature
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("TwitterSignature", resourceCulture)));
                }
            }

            /// <summary>
            /// Unit, UpBarColor and UseHighLow are ordered by their second and third letters: "Un",
            /// then "Up", then "Us".
            /// </summary>
            public static string Unit
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("Unit", resourceCulture)));
                }
            }

            public static string UpBarColor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("UpBarColor", resourceCulture)));
                }
            }

            public static string UseHighLow
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("UseHighLow", resourceCulture);
                }
            }

            /// <summary>
            /// Three UserDefined keys, Close, High and Low, follow UseHighLow because "user" sorts
            /// after "useh".
            /// </summary>
            public static string UserDefinedClose
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("UserDefinedClose", resourceCulture)));
                }
            }

            public static string UserDefinedHigh
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("UserDefinedHigh", resourceCulture);
                }
            }

            public static string UserDefinedLow
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("UserDefinedLow", resourceCulture);
                }
            }

            /// <summary>
            /// VFactor sorts before VolatilityPeriod because "Vf" comes before "Vo".
            /// </summary>
            public static string VFactor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VFactor", resourceCulture)));
                }
            }

            public static string VolatilityPeriod
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolatilityPeriod", resourceCulture)));
                }
            }

            /// <summary>
            /// Opens the three VolumeCounter keys, which follow the same pattern as the TickCounter
            /// triple. A change to the wording of one triple usually needs the same change in the
            /// other, though nothing here enforces it.
            /// </summary>
            public static string VolumeCounterBarError
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolumeCounterBarError", resourceCulture)));
                }
            }

            public static string VolumeCounterVolumeCount
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolumeCounterVolumeCount", resourceCulture)));
                }
            }

            public static string VolumeCounterVolumeRemaining
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolumeCounterVolumeRemaining", resourceCulture)));
                }
            }

            /// <summary>
            /// VolumeDivisor follows the VolumeCounter keys because "VolumeD" sorts after
            /// "VolumeC".
            /// </summary>
            public static string VolumeDivisor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolumeDivisor", resourceCulture)));
                }
            }

            /// <summary>
            /// VolumeDown and VolumeDownColor are separate keys. The shorter name sorts first
            /// because it is a prefix of the longer one.
            /// </summary>
            public static string VolumeDown
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolumeDown", resourceCulture)));
                }
            }

            public static string VolumeDownColor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ResourceManager.GetString("VolumeDownColor", resourceCulture);
                }
            }

            /// <summary>
            /// VolumeNeutralColor closes this slice. A new key that sorts after it belongs at the
            /// end here, unless another part of the class covers the next range.
            /// </summary>
            public static string VolumeNeutralColor
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return ((string)(ResourceManager.GetString("VolumeNeutralColor", resourceCulture)));
                }
            }
        }
    }
