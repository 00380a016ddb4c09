namespace TorriTra.IXNOTRO.Interfaces {
	///<summary>
	///Type of payment or record(s).
	///</summary>
	public enum PaymentRecordType : int {
		///<summary>
		///Payment information.
		///</summary>
		Information = 1,
		///<summary>
		///Payment record.
		///</summary>
		Payment = 2,
		///<summary>
		///Refund record.
		///</summary>
		Refund = 3
	}
}
