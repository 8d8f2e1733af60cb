/// <summary>
/// Holds one ladder entry: a price, an int volume and the market maker quoting it, all changeable
/// through properties.
/// </summary>
public class JTLadderRow
{
	private string mMarketMaker;
	private double mPrice;
	/// <summary>
	/// Volume is an int here, unlike the long volume of depth rows.
	/// </summary>
	private int mVolume;

	public string MarketMaker
	{
		get
		{
			return mMarketMaker;
		}
		set
		{
			mMarketMaker = value;
		}
	}

	public double Price
	{
		get
		{
			return mPrice;
		}
		set
		{
			mPrice = value;
		}
	}

	public int Volume
	{
		get
		{
			return mVolume;
		}
		set
		{
			mVolume = value;
		}
	}
	public JTLadderRow(double price, int volume, string marketMaker)
	{
		// Overwritten below, so the final value is whatever marketMaker holds, null included.
		mMarketMaker = "";
		this.mPrice = price;
		this.mVolume = volume;
		this.mMarketMaker = marketMaker;
	}
}
