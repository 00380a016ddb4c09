/*
 * Numbers the supported credit card brands, with None as zero.
 */
namespace TorriTra.IXNOTRO.Interfaces
{
	public enum CreditCardType : int
	{
		None = 0,
		Visa = 1,
		MasterCard = 2,
		Discover = 3,
		Amex = 4,
		DinersClub = 5,
		JCB = 6
	}
}
