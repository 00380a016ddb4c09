/*
 * Declares one payment-related record on an order: its kind, method and amount, plus check,
 * gift-certificate, card, purchase-order and processor-response fields that apply depending on the
 * method.
 */
using System;
using System.Web;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
	public interface IOrderPayment {
		int ID {
			get;
			set;
		}
		DateTime AuditDate {
			get;
			set;
		}
      DateTime AuditDateUTC {
         get;
         set;
      }
		/// <summary>
		/// Separates informational entries from actual payments and refunds.
		/// </summary>
		PaymentRecordType PaymentType {
			get;
			set;
		}
		PaymentMethod PaymentMethod {
			get;
			set;
		}
		decimal Amount {
			get;
			set;
		}
		string CheckNumber {
			get;
			set;
		}
		string GiftCertificateNumber {
			get;
			set;
		}
		CreditCardType CreditCardType {
			get;
			set;
		}
		string CreditCardNumber {
			get;
			set;
		}
		int CreditCardExpMonth {
			get;
			set;
		}
		int CreditCardExpYear {
			get;
			set;
		}
		string CreditCardHolder {
			get;
			set;
		}
		string TransactionReferenceNumber {
			get;
			set;
		}
		string TransactionResponseCode {
			get;
			set;
		}
		string Note {
			get;
			set;
		}
		int OrderID {
			get;
			set;
		}
		string PurchaseOrderNumber {
			get;
			set;
		}
	}
}
