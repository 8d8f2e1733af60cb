/*
 * Supplies named, read-only text values for this namespace by looking each one up in the
 * assembly's embedded resource set "NinjaTrader.Custom.Resource". Each string property first asks
 * StringStore.Instance.Get for a resource name, passing a fixed integer. It then hands that name
 * and the shared culture to a single ResourceManager, which is created on first use. The manager
 * and the culture are static fields shared by all properties, so setting Culture changes the
 * language of every later read. No call order is required, because reading any property builds the
 * manager if it does not yet exist.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace NinjaTrader.Custom
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	public partial class Resource
	{
		/// <summary>
		/// Holds the manager once built. It stays null until the ResourceManager getter first runs,
		/// and it is assigned only while still null, so one instance then serves every lookup for
		/// the rest of the process.
		/// </summary>
		private static ResourceManager resourceMan;

		/// <summary>
		/// This culture is passed to every GetString call. It starts as null, and a null culture
		/// makes ResourceManager use the calling thread's current UI culture, so lookups follow the
		/// user's language until Culture is set.
		/// </summary>
		private static CultureInfo resourceCulture;

		/// <summary>
		/// The constructor is internal and empty, so code outside this assembly cannot create
		/// instances. Every member is static, so no instance is ever needed to read text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resource()
		{
		}

		/// <summary>
		/// EditorBrowsable(Advanced) hides this from default IntelliSense listings, but it stays
		/// public, so outside callers can reuse the same manager for their own resource names.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			// NoInlining keeps this getter a real call in each caller instead of copying its body
			// into them.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The null check takes no lock, so two threads reading this for the first time at
				// once can each build a manager. The field keeps whichever one is assigned last,
				// and both read the same embedded resource set.
				if (ReferenceEquals(resourceMan, null))
				{
					// The base name must match an embedded resource's manifest name in this
					// assembly. If none exists, construction still succeeds, but the first
					// GetString throws MissingManifestResourceException.
					ResourceManager resourceManager = new ResourceManager("NinjaTrader.Custom.Resource", typeof(Resource).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Setting a specific culture, for example new CultureInfo("de-DE"), makes every property
		/// search that culture's satellite resources first, then "de", then the neutral resources
		/// in the main assembly. Setting null again restores the thread's UI culture.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return resourceCulture;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The value is stored without validation. No cached text needs clearing, because
				// every property fetches its string again on each read.
				resourceCulture = value;
			}
		}

		/// <summary>
		/// The resource name is not a literal here. StringStore.Instance.Get(0) supplies it at read
		/// time, and GetString looks up whatever string comes back. If no culture in the fallback
		/// chain has that name, GetString returns null rather than throwing, so callers should
		/// handle a null result.
		/// </summary>
		public static string Acceleration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(0), resourceCulture);
			}
		}

		/// <summary>
		/// Traced: a read evaluates ResourceManager (building it if the field is null) and then
		/// StringStore.Instance.Get(28). GetString receives that name with resourceCulture and
		/// returns the matching text, or the text from a parent culture.
		/// </summary>
		public static string AccelerationMax
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(28), resourceCulture);
			}
		}

		public static string AccelerationStep
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(62), resourceCulture);
			}
		}

		/// <summary>
		/// Every string property below has this same shape and differs only in the integer handed
		/// to StringStore. To add one, copy a getter and pass an argument that Get resolves to a
		/// name present in the resource set.
		/// </summary>
		public static string ADLAD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(98), resourceCulture);
			}
		}

		public static string AlertOnBreak
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(112), resourceCulture);
			}
		}

		public static string AlertOnBreakSound
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(140), resourceCulture);
			}
		}

		/// <summary>
		/// The returned text depends only on the resource entry named by StringStore's result, not
		/// on the property name, so renaming a property does not change which text it returns.
		/// </summary>
		public static string AndrewsPitchforkCalculationMethod_ModifiedSchiff
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(178), resourceCulture);
			}
		}

		public static string AndrewsPitchforkCalculationMethod_Schiff
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(278), resourceCulture);
			}
		}

		public static string AndrewsPitchforkCalculationMethod_StandardPitchfork
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(362), resourceCulture);
			}
		}

		public static string AskLineLength
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(468), resourceCulture);
			}
		}

		public static string AskLineStroke
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(498), resourceCulture);
			}
		}

		public static string BandPct
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(528), resourceCulture);
			}
		}

		public static string BarCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(546), resourceCulture);
			}
		}

		public static string BarDown
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(566), resourceCulture);
			}
		}

		public static string BarSpacing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(584), resourceCulture);
			}
		}

		/// <summary>
		/// The value is computed on every access. A caller that stores the result keeps the text of
		/// the culture in force at that moment, even if Culture changes later.
		/// </summary>
		public static string BarsPeriodType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(608), resourceCulture);
			}
		}

		/// <summary>
		/// These properties share the one manager and culture with the rest of the class, so
		/// reading several in a row with Culture unchanged yields text from the same culture chain.
		/// </summary>
		public static string BarsPeriodTypeNameDay
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(640), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameHeikenAshi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(686), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameKagi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(746), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameLineBreak
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(794), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameMinute
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(852), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameMonth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(904), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNamePointAndFigure
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(954), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameRange
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1022), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameRenko
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1072), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameSecond
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1122), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameTick
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1174), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameVolume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1222), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameWeek
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1274), resourceCulture);
			}
		}

		public static string BarsPeriodTypeNameYear
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1322), resourceCulture);
			}
		}

		public static string BarsPeriodValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1370), resourceCulture);
			}
		}

		/// <summary>
		/// Nothing is cached per property. Each read repeats the StringStore call and the full
		/// resource lookup, so reading it inside a loop repeats that work every time.
		/// </summary>
		public static string BarTimerDisconnectedError
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1404), resourceCulture);
			}
		}

		public static string BarTimerSessionTimeError
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1458), resourceCulture);
			}
		}

		public static string BarTimerTimeBasedError
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1510), resourceCulture);
			}
		}

		public static string BarTimerTimeRemaining
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1558), resourceCulture);
			}
		}

		public static string BarTimerWaitingOnDataError
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1604), resourceCulture);
			}
		}

		public static string BarUp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1660), resourceCulture);
			}
		}

		public static string BasePeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1674), resourceCulture);
			}
		}

		public static string BidLineLength
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1698), resourceCulture);
			}
		}

		public static string BidLineStroke
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1728), resourceCulture);
			}
		}

		public static string BlockTradeSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1758), resourceCulture);
			}
		}

		public static string BollingerLowerBand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1790), resourceCulture);
			}
		}

		public static string BollingerMiddleBand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1830), resourceCulture);
			}
		}

		public static string BollingerUpperBand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1872), resourceCulture);
			}
		}

		public static string BuySellPressureBuyPressure
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1912), resourceCulture);
			}
		}

		public static string BuySellPressureSellPressure
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(1968), resourceCulture);
			}
		}

		public static string BuySellVolumeBuys
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2026), resourceCulture);
			}
		}

		public static string BuySellVolumeSells
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2064), resourceCulture);
			}
		}

		public static string CandlestickPatternFound
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2104), resourceCulture);
			}
		}

		/// <summary>
		/// The integer passed to Get is fixed per property. An argument that resolves to the wrong
		/// name does not fail at compile time; it shows up only at run time, as different text or
		/// as null.
		/// </summary>
		public static string CCILevel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2154), resourceCulture);
			}
		}

		public static string CCILevel2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2176), resourceCulture);
			}
		}

		public static string CCILevelMinus1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2198), resourceCulture);
			}
		}

		public static string CCILevelMinus2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2230), resourceCulture);
			}
		}

		/// <summary>
		/// The same lazy manager is used here, so reading this before any other property is enough
		/// to build it.
		/// </summary>
		public static string ChartSpan_Day
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2262), resourceCulture);
			}
		}

		public static string ChartSpan_Min1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2292), resourceCulture);
			}
		}

		public static string ChartSpan_Min15
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2324), resourceCulture);
			}
		}

		public static string ChartSpan_Min240
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2358), resourceCulture);
			}
		}

		public static string ChartSpan_Min30
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2394), resourceCulture);
			}
		}

		public static string ChartSpan_Min5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2428), resourceCulture);
			}
		}

		public static string ChartSpan_Min60
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2460), resourceCulture);
			}
		}

		public static string ChartSpan_Month
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2494), resourceCulture);
			}
		}

		public static string ChartSpan_Week
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2528), resourceCulture);
			}
		}

		public static string ChartSpan_Year
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2560), resourceCulture);
			}
		}

		/// <summary>
		/// The four properties in this run differ only in the integer argument. Their results are
		/// separate lookups, and a missing entry makes only that one property return null.
		/// </summary>
		public static string ConstantLines1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2592), resourceCulture);
			}
		}

		public static string ConstantLines2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2624), resourceCulture);
			}
		}

		public static string ConstantLines3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2656), resourceCulture);
			}
		}

		public static string ConstantLines4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2688), resourceCulture);
			}
		}

		/// <summary>
		/// The integers passed to Get for this run step evenly, but that spacing is not checked
		/// anywhere here. Each property's name still comes solely from whatever Get returns for its
		/// own argument.
		/// </summary>
		public static string COT1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2720), resourceCulture);
			}
		}

		public static string COT2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2732), resourceCulture);
			}
		}

		public static string COT3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2744), resourceCulture);
			}
		}

		public static string COT4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2756), resourceCulture);
			}
		}

		public static string COT5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2768), resourceCulture);
			}
		}

		/// <summary>
		/// Because GetString receives resourceCulture directly, a culture set through Culture
		/// applies here just as it does for every other property.
		/// </summary>
		public static string CotDataError
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2780), resourceCulture);
			}
		}

		public static string CotDataStillDownloading
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2808), resourceCulture);
			}
		}

		public static string CotDataWarning
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2858), resourceCulture);
			}
		}

		/// <summary>
		/// The last property follows the same two-step lookup: a resource name from StringStore,
		/// then its text from ResourceManager for the current culture. Like the others, it returns
		/// null when that name has no entry.
		/// </summary>
		public static string CountDown
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString(StringStore.Instance.Get(2890), resourceCulture);
			}
		}
	}
}
