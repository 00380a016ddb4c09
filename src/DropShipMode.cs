namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>Defines a drop ship mode.</summary>
	public enum DropShipMode : int {
		///<summary>Ship from site (default).  Site may have multiple facilities defined.</summary>
		ShipFromSite = 1,
		///<summary>Ship from vendor.  Vendor will dropship the line item.</summary>
		ShipFromVendor = 2,
		///<summary>Ship from manufacturer.  Manufacturer will dropship the line item.</summary>
		ShipFromManufacturer = 3
	}
}
