namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>Defines an address; the type of order billing, item source and package source and destination addresses.</summary>
	public interface IAddress {
	}
}
