// Stand-in for the backend's phone-number and debtor-address web methods: debtor and user phone lists, add / invalidate a debtor address, coordinates from the map.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		static readonly Dictionary<string, string> addressStatusNames = new Dictionary<string, string> { ["1"] = "Valid", ["2"] = "Invalid", ["3"] = "Inactive" };
		/// <summary>Where an address was obtained (AddressList_Request.AddressSource, ActivityAddDebtorAddress's list).</summary>
		static readonly Dictionary<string, string> addressSourceNames = new Dictionary<string, string>
			{ ["1"] = "Client Rep", ["2"] = "Office Investigator", ["3"] = "Field Investigator", ["4"] = "Credit Bureau", ["5"] = "References", ["6"] = "Informant", ["8"] = "Data Entry", ["9"] = "LPR" };

		/// <summary>A debtor address of one of the user's company's assignments.</summary>
		XElement CompanyAddress(XElement user, string id)
		{
			var x = store.Find("Addresses", "DebtorAddressID", id);
			return x != null && FindAssignment(user, A(x, "AssignmentID")) != null ? x : null;
		}

		public object GetDebtorPhoneNumbers(Args a)
		{
			var user = User(a);
			var debtor = store.Find("Debtors", "DebtorID", a.Obj("pobjDebtorPhoneNumberRequest")?["DebtorID"]);
			if (debtor == null || FindAssignment(user, A(debtor, "AssignmentID")) == null) return Status(1, "Debtor not found");
			var phones = store.Rows("DebtorPhones").Where(p => A(p, "DebtorID") == A(debtor, "DebtorID")).ToList();
			if (phones.Count == 0) return Status(1, "No phone numbers found for " + A(debtor, "FullName"));
			return Status(0, phones.Count + " Phone Numbers", Arr("RPMDebtorPhoneNumberItem", "DebtorPhoneNumberItem", phones.Select(p => Members(p))));
		}

		/// <summary>The phone numbers of a user of the company or of a client representative.</summary>
		public object GetUserPhoneNumbers(Args a)
		{
			var user = User(a);
			var id = a["pintUsersID"];
			if (CompanyUser(user, id) == null && store.Find("Representatives", "UsersID", id) == null) return Status(1, "User not found");
			var phones = store.Rows("UserPhones").Where(p => A(p, "UsersID") == id).ToList();
			if (phones.Count == 0) return Status(1, "No phone numbers found for this user");
			return Status(0, phones.Count + " Phone Numbers", Arr("RPMUserPhoneNumberItems", "UserPhoneNumberItem",
				phones.Select(p => Members(p, "AreaCode", "PhoneNumber", "PhoneNumberTypeID", "PhoneNumberTypeName"))));
		}

		public object AddDebtorAddress(Args a)
		{
			var user = User(a);
			var d = a.Obj("pobjDebtorAddressItem");
			var debtor = store.Find("Debtors", "DebtorID", d?["DebtorID"]);
			var r = debtor == null ? null : FindAssignment(user, A(debtor, "AssignmentID"));
			if (r == null) return Status(1, "Debtor not found");
			var type = store.Find("AddressTypes", "AddressTypeID", d["AddressTypeID"]);
			if (type == null) return Status(1, "Address type is required");
			if (string.IsNullOrWhiteSpace(d["Address1"])) return Status(1, "Street address is required");
			if (string.IsNullOrWhiteSpace(d["City"])) return Status(1, "City is required");
			var state = store.Find("States", "StateID", d["StateID"]);
			if (state == null) return Status(1, "State is required");
			if (!addressStatusNames.TryGetValue(d["AddressStatusID"] ?? "", out var status)) return Status(1, "Address status is not valid");
			addressSourceNames.TryGetValue(d["AddressSourceID"] ?? "", out var source);
			string Text(string member) => (d[member] ?? "").Trim();
			store.Add("Addresses", new XElement("Address", new XAttribute("DebtorAddressID", "da" + A(r, "AssignmentIdentity") + "-" + (RowsOf("Addresses", r).Count() + 1)),
				new XAttribute("DebtorID", A(debtor, "DebtorID")), new XAttribute("AssignmentID", A(r, "AssignmentID")), new XAttribute("AssignmentIdentity", A(r, "AssignmentIdentity")),
				new XAttribute("OCID", A(r, "OCID")), new XAttribute("OLID", A(r, "OLID")), new XAttribute("AddressTypeID", A(type, "AddressTypeID")), new XAttribute("AddressTypeName", A(type, "AddressTypeName")),
				new XAttribute("CompanyName", Text("CompanyName")), new XAttribute("Address1", Text("Address1")), new XAttribute("Address2", Text("Address2")), new XAttribute("City", Text("City")),
				new XAttribute("StateID", A(state, "StateID")), new XAttribute("StateCode", A(state, "StateCode")), new XAttribute("StateName", A(state, "StateName")),
				new XAttribute("Zipcode", Text("Zipcode")), new XAttribute("County", Text("County")), new XAttribute("CountryID", d.Int("CountryID")), new XAttribute("Latitude", Text("Latitude")),
				new XAttribute("Longitude", Text("Longitude")), new XAttribute("AddressStatusID", d["AddressStatusID"]), new XAttribute("AddressStatusName", status),
				new XAttribute("AddressSourceID", source == null ? "-100" : d["AddressSourceID"]), new XAttribute("AddressSourceName", source ?? ""), new XAttribute("Comments", Text("Comments")),
				new XAttribute("AssetVisible", "false"), new XAttribute("Priority", "false"), new XAttribute("InsertDate", Now())));
			return Status(0, "Debtor Address Added");
		}

		public object InvalidateAddress(Args a)
		{
			var x = CompanyAddress(User(a), a["pstrDebtorAddressID"]);
			if (x == null) return Status(1, "Address not found");
			if (!string.IsNullOrEmpty(a["pstrAssignmentID"]) && a["pstrAssignmentID"] != A(x, "AssignmentID")) return Status(1, "The address is not an address of this assignment");
			var reason = (a["pstrNote"] ?? "").Trim();
			if (reason == "") return Status(1, "Invaldate reason required");
			if (A(x, "AddressStatusID") == "2") return Status(1, "Address is already invalid");
			x.SetAttributeValue("AddressStatusID", 2);
			x.SetAttributeValue("AddressStatusName", addressStatusNames["2"]);
			x.SetAttributeValue("AddressStatusNote", reason);
			x.SetAttributeValue("AddressStatusDate", Now());
			return Status(0, "Address Invalidated");
		}

		/// <summary>Keeps the coordinates the map screen geocoded for an address.</summary>
		public object AddLatLongToDebtorAddress(Args a)
		{
			var x = CompanyAddress(User(a), a["pstrDebtorAddressID"]);
			if (x == null) return Status(1, "Address not found");
			if (!double.TryParse(a["pstrLatitude"], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) || Math.Abs(lat) > 90
				|| !double.TryParse(a["pstrLongitude"], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng) || Math.Abs(lng) > 180)
				return Status(1, "Latitude/Longitude not valid");
			x.SetAttributeValue("Latitude", a["pstrLatitude"]);
			x.SetAttributeValue("Longitude", a["pstrLongitude"]);
			return Status(0, "Latitude/Longitude saved");
		}
	}
}
