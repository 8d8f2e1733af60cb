/*
 * Defines plain data holders for order tracking: a timestamped record, an update record that adds
 * a changed limit price, stop price and quantity, and a snapshot of one order's status.
 * OrderStatusInfo copies each constructor argument unchanged into a matching public field, so
 * later code reads and writes those fields directly.
 */
using System;

public class JTOrderCommandTrackInfo
{
	public DateTime Time { get; set; }
}

public class JTOrderUpdateCommandTrackInfo : JTOrderCommandTrackInfo
{	
	public decimal LimitPriceChanged { get; set; }
	public decimal StopPriceChanged { get; set; }
	public int QuantityChanged { get; set; }
}

namespace JTShared
{
	class OrderStatusInfo 
	{
		/// <summary>
		/// brokerOrderId, name, signalName and accountId are typed object, though the constructor
		/// fills them from string parameters, so readers need a cast.
		/// </summary>
		public object brokerOrderId;
		public Int32 nativeOrderId;
		public Int32 accountUniqueId;
		public SharedObjects.OrderStatus orderStatus;
		public SharedObjects.OrderType orderType;
		public double limitPrice;
		public double stopPrice;
		public Int32 quantity;
		public Boolean isLong;
		public object name;
		public object signalName;
		public SharedObjects.TimeInForce tif;	
		public object accountId;	


		public OrderStatusInfo(
			string brokerOrderId_,
			Int32 nativeOrderId_,
			Int32 accountUniqueId_,

			SharedObjects.OrderStatus orderStatus_,
			SharedObjects.OrderType orderType_,
			double limitPrice_,
			double stopPrice_,
			Int32 quantity_,
			Boolean isLong_,
			string name_,
			string signalName_,
			SharedObjects.TimeInForce tif_,
			string accountId_)
		{
			this.brokerOrderId = brokerOrderId_;
			this.nativeOrderId = nativeOrderId_;
			this.accountUniqueId = accountUniqueId_;
			this.orderStatus = orderStatus_;
			this.orderType = orderType_;
			this.limitPrice = limitPrice_;
			this.stopPrice = stopPrice_;
			this.quantity = quantity_;
			this.isLong = isLong_;
			this.name = name_;
			this.signalName = signalName_;
			this.tif = tif_;
			this.accountId = accountId_;		
		}
	}
}
