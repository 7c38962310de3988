using System;

namespace ZentaLor
{
	/// <summary>
	/// One spinner or dialog choice; ID -100 (or strID "-100") is the "select" placeholder.
	/// </summary>
	class DropDownItem
	{
		public int ID { get; set; }
		public String strID { get; set; }
		public String Name { get; set; }
	}
}
