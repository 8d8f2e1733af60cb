/// <summary>
/// One price-ladder entry: price, volume and the market maker quoting it.
/// </summary>
public class JTLadderRow
{
	private string mMarketMaker;
	private double mPrice;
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
	public JTLadderRow(double price1, int volume1, string marketmaker1)
	{
		// Overwritten below, so the final value is whatever marketmaker1 holds, null included.
		mMarketMaker = "";
		this.mPrice = price1;
		this.mVolume = volume1;
		this.mMarketMaker = marketmaker1;
	}
}
