namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>Defines a credit card terminal; the state that every ICreditCardProcessor call works on.</summary>
	public interface ICreditCardTerminal {
	}
}
