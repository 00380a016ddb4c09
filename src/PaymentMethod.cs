/*
 * Numbers the ways an order payment can be made, starting at one.
 */
namespace TorriTra.IXNOTRO.Interfaces {
	public enum PaymentMethod : int {
		CreditCard = 1,
		PayPal = 2,
		Check = 3,
		Cash = 4,
		GiftCertificate = 5,
		Other = 6,
		Telephone = 7,
		Email = 8,
		Fax = 9,
		PurchaseOrder = 10
	}
}
