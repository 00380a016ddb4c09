namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>Defines the type of a package's shipping method.</summary>
	public enum ShippingMethodType : int {
	}
}
