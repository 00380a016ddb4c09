using System;
using System.Web;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
   ///<summary>
   ///Defines a note.
   ///</summary>
   ///<remarks>
   ///Notes relate to the Order and are visible to the customer.
   ///</remarks>
   public interface IOrderNote {
      int ID {
         get;
         set;
      }
      int OrderID {
         get;
         set;
      }
      DateTime AuditDate {
         get;
         set;
      }
      /// <summary>
      /// Keep AuditDate and AuditDateUTC set together so they describe the same moment.
      /// </summary>
      DateTime AuditDateUTC {
         get;
         set;
      }
      string Note {
         get;
         set;
      }
   }
}
