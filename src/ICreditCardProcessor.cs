/*
 * Declares the card operations a processor runs against a terminal, each reporting success or
 * failure as a boolean.
 */
using System.Web;
using System.Xml.XPath;

namespace TorriTra.IXNOTRO.Interfaces {
	public interface ICreditCardProcessor {
		bool Charge(ICreditCardTerminal terminal);
		bool Authorize(ICreditCardTerminal terminal);
		bool PostAuthorize(ICreditCardTerminal terminal);
		bool Refund(ICreditCardTerminal terminal);
		bool VoidCharge(ICreditCardTerminal terminal);
	}
}
