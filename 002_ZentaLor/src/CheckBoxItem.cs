/*
 * Data for one checkbox row; the adapter ticks it only when Checked is 1.
 */
using System;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	class CheckBoxItem
	{
		public int ID { get; set; }
		public String strID { get; set; }
		public String Name { get ; set;}
		public int Checked { get; set; }
	}
}
