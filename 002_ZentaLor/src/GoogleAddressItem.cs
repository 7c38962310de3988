namespace ZentaLor
{
	/// <summary>
	/// An address handed to the map screen through SharedLibrary.googleAddresses. A coordinate of
	/// -10000000 (Collections.StandardFloat.Empty) means it is not known.
	/// </summary>
	class GoogleAddressItem
	{
		public float floatlatitude { get; set; }
		public float floatlongitude { get; set; }
		public int intAddressType { get; set; }
		public int intOrderNumber { get; set; }
		public string strAddressID { get; set; }
		public string strAssignmentID { get; set; }
		public string strAssignmentIdentity { get; set; }
		public string straddress { get; set; }
		public string straddressdetail { get; set; }
	}
}
