using System;
using System.Web;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
   ///<summary>
   ///Defines an Order.
   ///</summary>
   public interface IOrder {
	   ///<summary>Order notes are a 1-M array</summary>
	   IOrderNote[] Notes {
		   get;
		   set;
	   }
	   ///<summary>Order coupons a 1-M string array.</summary>
	   string[] Coupons {
		   get;
		   set;
	   }
	   ///<summary>Order payments are a 1-M array.</summary>
	   IOrderPayment[] Payments {
		   get;
		   set;
	   }
	   ///<summary>Unique ID of the order.</summary>
	   int ID {
		   get;
		   set;
	   }
	   ///<summary>A completed, unique order identifier useful for customer orders and other inquiries.</summary>
	   string CompletedOrderID {
		   get;
		   set;
	   }
	   ///<summary>User ID of the user who created the order.</summary>
	   int UserID {
		   get;
		   set;
	   }
	   ///<summary>User name of the user who created the order.</summary>
	   string UserName {
		   get;
		   set;
	   }
	   ///<summary>Order subtotal without tax, discounts, shipping, or handling.</summary>
	   decimal SubTotal {
		   get;
		   set;
	   }
	   ///<summary>Combined tax total of all packages in an Order.</summary>
	   decimal TaxTotal {
		   get;
		   set;
	   }
	   ///<summary>Order Handling fee.</summary>
	   decimal HandlingFee {
		   get;
		   set;
	   }
	   ///<summary>Combined shipping total of all packages in an Order.</summary>
	   decimal ShippingTotal {
		   get;
		   set;
	   }
	   ///<summary>Gets the preemptive total of order discounts.
	   ///This includes order and item level discounts.
	   ///</summary>
	   decimal OrderDiscountsTotal {
		   get;
		   set;
	   }
	   ///<summary>Gets the preemptive total of shipping discounts.
	   ///This includes packages and shipping.
	   ///</summary>
	   decimal ShippingDiscountsTotal {
		   get;
		   set;
	   }
	   ///<summary>The grand total of the order, including all sub-items, tax, handling, shipping and discounts.</summary>
	   decimal GrandTotal {
		   get;
		   set;
	   }

	   ///<summary>Order Date and Time.</summary>
	   DateTime TimeOfOrder {
		   get;
		   set;
	   }
	   ///<summary>Order Date and Time in UTC.</summary>
	   DateTime TimeOfOrderUTC {
		   get;
		   set;
	   }

	   ///<summary>Integer code representing the order's status.</summary>
	   int StatusCode {
		   get;
		   set;
	   }
	   ///<summary>Name of the order's status.</summary>
	   string StatusName {
		   get;
		   set;
	   }
	   ///<summary>Payment status of the order.</summary>
	   int PaymentStatus {
		   get;
		   set;
	   }
	   ///<summary>Unique ID of the affiliate.</summary>
	   int AffiliateID {
		   get;
		   set;
	   }
	   ///<summary>Download key for downloadable deliverables.</summary>
	   string DownloadKey {
		   get;
		   set;
	   }
	   ///<summary>Total number of items for all packages, items, and quantities in the order.</summary>
	   int ItemCount {
		   get;
		   set;
	   }
	   ///<summary>Order packages are a 1-M array.</summary>
	   IPackage[] Packages {
		   get;
		   set;
	   }
	   ///<summary>Gets a value indicating if the order has multiple shipping addresses.</summary>
	   bool HasMultipleShippingAddresses {
		   get;
		   set;
	   }
	   ///<summary>Order billing address.</summary>
	   IAddress BillingAddress {
		   get;
		   set;
	   }
	   ///<summary>Order Items are a 1-M array.</summary>
	   IOrderItem[] Items {
		   get;
		   set;
	   }

	   ///<summary>Order last updated local site Date and Time.</summary>
	   DateTime LastUpdated {
		   get;
		   set;
	   }

	   ///<summary>Order last updated UTC Date and Time.</summary>
	   DateTime LastUpdatedUTC {
		   get;
		   set;
	   }
	   ///<summary>Takes OrderItems not flagged NonShipping and Sums the Qty.</summary>
	   int ShippingItemsCount {
		   get;
		   set;
	   }
	   decimal GiftWrapCharge {
		   get;
		   set;
	   }
	   string Instructions {
		   get;
		   set;
	   }
   }
}
