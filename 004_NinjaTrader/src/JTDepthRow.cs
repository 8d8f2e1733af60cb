/// <summary>
/// Holds one market-depth level as a price and volume, plus a Row index that is set separately.
/// </summary>
public class JTDepthRow
{
	private double mPrice;
	private int mRow;
	private long mVolume;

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

	public int Row
	{
		get
		{
			return mRow;
		}
		set
		{
			mRow = value;
		}
	}

	public long Volume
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
	/// <summary>
	/// Row is not set here and stays 0 until assigned.
	/// </summary>
	public JTDepthRow(double price, long volume)
	{
		this.mPrice = price;
		this.mVolume = volume;
	}
}
