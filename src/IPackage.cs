using System;
using System.Web;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
   /// <summary>
   /// A shipment unit linking source and destination addresses to dimensions, cost and tracking.
   /// </summary>
   public interface IPackage {
      ///<summary>
      ///Unique ID of the package.
      ///</summary>
      int ID {
         get;
         set;
      }
      ///<summary>
      ///Destination Address ID.  Denormalized.
      ///</summary>
      int DestinationAddressID {
         get;
         set;
      }
      ///<summary>
      ///Source Address ID.  The source address for the package.
      ///</summary>
      int SourceAddressID {
         // Keep SourceAddressID and SourceAddress describing the same address.
         get;
         set;
      }

		IAddress SourceAddress {
			get;
			set;
		}

		IAddress DestinationAddress {
			get;
			set;
		}

		///<summary>
		///Amount of value declared against this package.
		///</summary>
		decimal DeclaredValue {
			get;
			set;
		}
		///<summary>
      ///Package length.
      ///</summary>
      double Length {
         get;
         set;
      }
      ///<summary>
      ///Package width.
      ///</summary>
      double Width {
         get;
         set;
      }
      ///<summary>
      ///Package height.
      ///</summary>
      double Height {
         get;
         set;
      }
      ///<summary>
      ///Package weight.
      ///</summary>
      double Weight {
         get;
         set;
      }
		///<summary>
		///Type of shipping method.
		///</summary>
		ShippingMethodType ShippingType {
			get;
			set;
		}
      ///<summary>
      ///Shipping service code.  This code will be interpreted by the underlying system.
      ///This value is opaque, however.  
      ///</summary>
      string ShippingServiceCode {
         get;
         set;
      }
      ///<summary>
      ///Shipping method name.  For display purposes.
      ///</summary>
      string ShippingMethodName {
         get;
         set;
      }
      /// <summary>
      /// The shipping cost associated with this package.
      /// </summary>
      decimal ShippingCost {
         get;
         set;
      }
      ///<summary>
      ///Tracking number for the package.
      ///</summary>
      string TrackingNumber {
         get;
         set;
      }
      ///<summary>
      ///Date the package shipped.
      ///</summary>
      DateTime ShipDate {
         get;
         set;
      }
      ///<summary>
      ///Estimated delivery date of the package.
      ///</summary>
      DateTime EstimatedDeliveryDate {
         get;
         set;
      }
		///<summary>
		///Indictaes if the package is for a single line item or not.
		///</summary>
		bool ForSingleItem {
			get;
			set;
		}
   }
}
