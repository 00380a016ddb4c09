/*
 * Declares one line of an order: product, quantity and price stages, tax and shipping flags,
 * dimensions, drop-ship source, gift-wrap options and an extra-information dataset.
 */
using System.Web;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
   public interface IOrderItem {
      int ID {
         get;
         set;
      }
      int OrderID {
         get;
         set;
      }
      string ProductID {
         get;
         set;
      }
      int Qty {
         get;
         set;
      }
      string DisplayName {
         get;
         set;
      }
      decimal OriginalBasePrice {
         get;
         set;
      }
      decimal SitePrice {
         get;
         set;
      }
      decimal AdjustedSitePrice {
         get;
         set;
      }
		decimal SiteCost {
			get;
			set;
		}
      int TaxClass {
         get;
         set;
      }
      bool TaxExempt {
         get;
         set;
      }
      /// <summary>
      /// Items with this flag are left out of the order's ShippingItemsCount.
      /// </summary>
      bool NonShipping {
         get;
         set;
      }
      bool ShipSeparately {
         get;
         set;
      }
		/// <summary>
		/// Chooses whether the line ships from the site, the vendor or the manufacturer, using the
		/// DropShipMode values.
		/// </summary>
		DropShipMode DropShipMode {
			get;
			set;
		}
		int DropShipAddressID {
			get;
			set;
		}
		decimal LineTotal
      {
         get;
         set;
      }
		decimal LineTaxTotal {
			get;
			set;
		}
      int PackageID {
         get;
         set;
      }
      int StatusCode {
         get;
         set;
      }
      string StatusName {
         get;
         set;
      }

      double Weight {
         get;
         set;
      }
      double Length {
         get;
         set;
      }
      double Width {
         get;
         set;
      }
      double Height {
         get;
         set;
      }
		IAddress SourceAddress {
			get;
			set;
		}
		int MinimumQty {
			get;
			set;
		}

		string DisplayDescription
		{
			get;
			set;
		}

		string ImageURL
		{
			get;
			set;
		}

		/// <summary>
		/// Holds arbitrary string key/value pairs for the line, one row per key, in the
		/// OrderItemExtraInformation dataset.
		/// </summary>
		OrderItemExtraInformation ExtraInformation
		{
			get;
			set;
		}

		bool GiftWrap
		{
			get;
			set;
		}

		string GiftWrapMessage
		{
			get;
			set;
		}

		bool GiftWrapAllowed
		{
			get;
			set;
		}

		/// <summary>
		/// Key and value pairs for inventory tracking.  Filled in at time-of-order.
		/// </summary>
		string InventoryKey {
			get;
			set;
		}
	}
}
