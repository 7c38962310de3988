// Stand-in for the backend's run-list, address-list and LPR web methods: run lists and custom run lists, the address search and its lookups, LPR cloud submissions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		/// <summary>GetAddressList takes no max-rows argument: the app's own limit (SharedLibrary.intMaxNumberOfResults).</summary>
		const int AddressListMax = 200;

		static int Int(XElement row, string column) => int.TryParse(A(row, column), out var v) ? v : 0;
		/// <summary>A bool column ("true"/"1") as the 0/1 the int members carry.</summary>
		static int Flag(XElement row, string column) => A(row, column) == "true" || A(row, column) == "1" ? 1 : 0;
		/// <summary>A store date (local time unless it says otherwise) in UTC.</summary>
		static DateTime? Utc(XElement row, string column) =>
			DateTime.TryParse(A(row, column), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal | DateTimeStyles.AdjustToUniversal, out var d) ? d : (DateTime?)null;

		XElement PrimaryDebtor(XElement assignment) => RowsOf("Debtors", assignment).OrderBy(d => Int(d, "DebtorTypeID")).FirstOrDefault();
		XElement PrimaryAsset(XElement assignment) => RowsOf("Assets", assignment).OrderByDescending(x => Flag(x, "Primary")).FirstOrDefault();
		/// <summary>The assignment's updates, newest first.</summary>
		List<XElement> UpdatesNewestFirst(XElement assignment) => RowsOf("Updates", assignment).OrderByDescending(u => Utc(u, "InsertDate")).ToList();
		bool IsActive(XElement assignment) => Lookup("AssignmentStatuses", "AssignmentStatusID", A(assignment, "AssignmentStatusID"), "Active") == "1";

		static object UpdateItem(XElement u) => new object[] { Members(u), E("Item", A(u, "UpdateTypeName")), A(u, "LastUpdateID") == null ? E("LastUpdateID", A(u, "InsertID")) : null };

		/// <summary>StatusCode 2 with the first <paramref name="max"/> rows when there are more (max 0: no limit), else 0.</summary>
		static object[] Limited(int max, string message, string array, string itemType, IList<object> rows)
		{
			bool cut = max > 0 && rows.Count > max;
			return Status(cut ? 2 : 0, message, Arr(array, itemType, cut ? rows.Take(max) : rows));
		}

		// Lookups of the address list search, LPR cloud submission and lot status change screens

		public object GetValidStates(Args a)
		{
			User(a);
			var states = store.Rows("States").ToList();
			if (states.Count == 0) return Status(1, "No states are set up");
			return Status(0, "Success", Arr("ValidStateItem", "ValidStateItem", states.Select(s => Members(s, "StateID", "StateName"))));
		}

		public object GetValidAddressTypes(Args a)
		{
			User(a);
			var types = store.Rows("AddressTypes").ToList();
			if (types.Count == 0) return Status(1, "No address types are set up");
			return Status(0, "Success", Arr("RPMValidAddressTypeItems", "ValidAddressTypeItem", types.Select(t => Members(t, "AddressTypeID", "AddressTypeName"))));
		}

		// Run lists, of the run list screen and the address list: RunListItems rows; CustomRunListID "" is the user's default run list.

		XElement CustomRunList(XElement user, string id) =>
			store.Rows("CustomRunLists").FirstOrDefault(l => A(l, "CustomRunListID") == id && A(l, "UsersID") == A(user, "UserID"));

		string RunListName(XElement user, string id) => string.IsNullOrEmpty(id) ? "Default Run List" : A(CustomRunList(user, id), "CustomRunListName");

		IEnumerable<XElement> RunListEntries(XElement user, string id) =>
			store.Rows("RunListItems").Where(r => A(r, "UsersID") == A(user, "UserID") && (A(r, "CustomRunListID") ?? "") == (id ?? ""));

		/// <summary>The request's list (null CustomRunListID: the default list); null when it names no list of the user (GetRunList: an empty list).</summary>
		string RequestedRunList(XElement user, Args q)
		{
			var id = q?["CustomRunListID"] ?? "";
			return id == "" || CustomRunList(user, id) != null ? id : null;
		}

		public object GetRunList(Args a)
		{
			var user = User(a);
			var id = RequestedRunList(user, a.Obj("pobjRunListRequest"));
			if (id == null) return Status(0, "Custom run list not found");
			var rows = RunListEntries(user, id).OrderBy(r => Utc(r, "RunDate"))
				.Select(r => new { r, address = store.Find("Addresses", "DebtorAddressID", A(r, "DebtorAddressID")) })
				.Where(p => p.address != null).Select(p => RunListRow(p.r, p.address)).ToList();
			return Limited(a.Int("pintMaxNumberOfResults"), RunListName(user, id) + " (" + rows.Count + ")", "RPMRunListItem", "RunListItem", rows);
		}

		/// <summary>A RunListItem: the address with its assignment, debtor, asset and updates. Make/Model/Color/plate are never null (the row binds them with ToString()).</summary>
		object RunListRow(XElement entry, XElement address)
		{
			var r = store.Find("Assignments", "AssignmentID", A(address, "AssignmentID"));
			var debtor = store.Find("Debtors", "DebtorID", A(address, "DebtorID")) ?? PrimaryDebtor(r);
			var asset = PrimaryAsset(r) ?? new XElement("Asset");
			var updates = UpdatesNewestFirst(r);
			return new object[] {
				Members(entry, "RunListID", "UsersID", "CustomRunListID", "RunDate"),
				Members(address, "DebtorAddressID", "DebtorID", "OCID", "OLID", "AssignmentID", "AssignmentIdentity", "Address1", "City", "Comments",
					"Latitude", "Longitude", "AddressTypeID", "AddressTypeName", "StateID", "StateName", "StateCode"),
				E("ZipCode", A(address, "Zipcode")), E("AssetVisible", Flag(address, "AssetVisible")), E("DebtorAddressDisabled", A(address, "AddressStatusID") == "2" ? 1 : 0),
				Members(r, "AssignmentStatusID", "AssignmentTypeID", "Priority"),
				E("AssignmentStatusName", Lookup("AssignmentStatuses", "AssignmentStatusID", A(r, "AssignmentStatusID"), "AssignmentStatusName")),
				E("AssignmentTypeName", Lookup("AssignmentTypes", "AssignmentTypeID", A(r, "AssignmentTypeID"), "AssignmentTypeName")),
				E("Note", A(r, "SpecialInstructions") ?? ""), E("LastName", A(debtor, "LastName")),
				E("ClientCompanyName", A(Lender(r), "CompanyName")), E("ClientLocationName", A(Lender(r), "LocationName")),
				E("VIN", A(asset, "VIN") ?? ""), E("Make", A(asset, "Make") ?? ""), E("Model", A(asset, "Model") ?? ""), E("Color", A(asset, "Color") ?? ""),
				E("LicensePlateNumber", A(asset, "LicenseNumber") ?? ""), E("Year", A(asset, "AssetYear")),
				Members(asset, "LicenseStateID", "LicenseStateCode", "LicenseStateName", "KeyStatusName", "DoorKeyCode", "TrunkKeyCode", "IgnitionKeyCode", "Runs"),
				E("Keys", Flag(asset, "Keys")), E("Primary", Flag(asset, "Primary")),
				updates.Count == 0 ? null : Arr("RunListUpdates", "AssignmentUpdateItem", updates.Select(UpdateItem)) };
		}

		public object AddCustomRunList(Args a)
		{
			var user = User(a);
			var name = a.Obj("pobjRunListRequest")?["CustomRunListName"]?.Trim() ?? "";
			if (name == "") return Status(1, "A name must be entered in order to create a custom run list");
			if (store.Rows("CustomRunLists").Any(l => A(l, "UsersID") == A(user, "UserID") && string.Equals(A(l, "CustomRunListName"), name, StringComparison.OrdinalIgnoreCase)))
				return Status(1, "A custom run list named '" + name + "' already exists");
			store.Add("CustomRunLists", new XElement("CustomRunList", new XAttribute("CustomRunListID", NextKey("CustomRunLists", "CustomRunListID", "crl")),
				new XAttribute("CustomRunListName", name), new XAttribute("UsersID", A(user, "UserID")), new XAttribute("BranchLocationID", A(user, "LocationID"))));
			return Status(0, "Custom run list '" + name + "' created");
		}

		public object DeleteCustomRunList(Args a)
		{
			var user = User(a);
			var list = CustomRunList(user, a.Obj("pobjRunListRequest")?["CustomRunListID"]);
			if (list == null) return Status(1, "Custom run list not found");
			RunListEntries(user, A(list, "CustomRunListID")).Remove();
			list.Remove();
			return Status(0, "Custom run list '" + A(list, "CustomRunListName") + "' deleted");
		}

		public object AddAddressToRunList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjRunListRequest");
			var id = RequestedRunList(user, q);
			if (id == null) return Status(1, "Custom run list not found");
			var address = store.Find("Addresses", "DebtorAddressID", q["DebtorAddressID"]);
			if (address == null || A(address, "OCID") != A(user, "CompanyID")) return Status(1, "Address not found");
			if (A(address, "AddressStatusID") == "2") return Status(1, "An invalid address cannot be added to a run list");
			if (RunListEntries(user, id).Any(r => A(r, "DebtorAddressID") == A(address, "DebtorAddressID"))) return Status(1, "The address is already on " + RunListName(user, id));
			store.Add("RunListItems", new XElement("RunListItem", new XAttribute("RunListID", NextKey("RunListItems", "RunListID", "rl")), new XAttribute("UsersID", A(user, "UserID")),
				new XAttribute("CustomRunListID", id), new XAttribute("DebtorAddressID", A(address, "DebtorAddressID")), new XAttribute("RunDate", Now())));
			return Status(0, "Address added to " + RunListName(user, id));
		}

		public object RemoveAddressFromRunList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjRunListRequest");
			var id = RequestedRunList(user, q);
			if (id == null) return Status(1, "Custom run list not found");
			var entry = RunListEntries(user, id).FirstOrDefault(r => A(r, "DebtorAddressID") == q["DebtorAddressID"]);
			if (entry == null) return Status(1, "The address is not on " + RunListName(user, id));
			entry.Remove();
			return Status(0, "Address removed from " + RunListName(user, id));
		}

		// Address list search

		public object GetAddressList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjAddressListRequest");
			if (q == null) return Status(1, "Search criteria are required");
			string city = q["City"]?.Trim() ?? "", zip = q["ZipCode"]?.Trim() ?? "";
			if ((city + zip).Any(c => "#@$%&*!/+?:<>^|'{}();=_".IndexOf(c) >= 0)) return Status(1, "Search input contains invalid characters please use only 0-9 and A-Z");
			if (zip != "" && zip.Length < 5) return Status(1, "Zip Codes must be at least 5 numbers long.");
			int identity = q.Int("AssignmentIdentity"), state = q.Int("State"), type = q.Int("AddressType"), assignmentType = q.Int("AssignmentType"), source = q.Int("AddressSource");
			var rows = CompanyAssignments(user).Where(r => identity != 0 ? Int(r, "AssignmentIdentity") == identity : IsActive(r))
				.Where(r => assignmentType == 0 || Int(r, "AssignmentTypeID") == assignmentType)
				.SelectMany(r => RowsOf("Addresses", r))
				.Where(d => (city == "" || (A(d, "City") ?? "").StartsWith(city, StringComparison.OrdinalIgnoreCase)) && (zip == "" || (A(d, "Zipcode") ?? "").StartsWith(zip))
					&& (state == 0 || Int(d, "StateID") == state) && (type == 0 || Int(d, "AddressTypeID") == type) && (source == 0 || Int(d, "AddressSourceID") == source))
				.Select(d => AddressListRow(user, d)).ToList();
			if (rows.Count == 0) return Status(1, "No addresses match the search");
			return Limited(AddressListMax, rows.Count + " Addresses", "RPMDebtorAddressItem", "DebtorAddressItem", rows);
		}

		/// <summary>A DebtorAddressItem with the user's run lists holding it and the last two address and assignment updates (absent when there are none).</summary>
		object AddressListRow(XElement user, XElement d)
		{
			var updates = UpdatesNewestFirst(store.Find("Assignments", "AssignmentID", A(d, "AssignmentID")));
			var ofAddress = updates.Where(u => A(u, "DebtorAddressID") == A(d, "DebtorAddressID")).Take(2).ToList();
			var lists = store.Rows("RunListItems").Where(r => A(r, "UsersID") == A(user, "UserID") && A(r, "DebtorAddressID") == A(d, "DebtorAddressID"))
				.Select(r => RunListName(user, A(r, "CustomRunListID")));
			return new object[] { Members(d), E("CurrentRunLists", string.Join(", ", lists)),
				ofAddress.Count == 0 ? null : Arr("AddressUpdates", "AssignmentUpdateItem", ofAddress.Select(UpdateItem)),
				updates.Count == 0 ? null : Arr("AssignmentUpdates", "AssignmentUpdateItem", updates.Take(2).Select(UpdateItem)) };
		}

		// LPR cloud submission

		public object AddLPRCloudSubmission(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjLPRCloudItem");
			string make = q?["Make"]?.Trim(), model = q?["Model"]?.Trim(), plate = q?["PlateNumber"]?.Replace("-", "").Trim();
			if (string.IsNullOrEmpty(make)) return Status(1, "Make is a required field.");
			if (string.IsNullOrEmpty(model)) return Status(1, "Model is a required field.");
			var state = store.Find("States", "StateID", q.Int("PlateState"));
			if (state == null) return Status(1, "Plate State is a required field.");
			if (string.IsNullOrEmpty(plate)) return Status(1, "License Plate# is a required field.");
			double? lat = Coordinate(q["Latitude"]), lng = Coordinate(q["Longitude"]);
			if ((lat == null) != (lng == null) || Math.Abs(lat ?? 0) > 90 || Math.Abs(lng ?? 0) > 180) return Status(1, "Location is not valid");
			store.Add("LPRSubmissions", new XElement("LPRSubmission", new XAttribute("LPRSubmissionID", NextKey("LPRSubmissions", "LPRSubmissionID", "lpr")),
				new XAttribute("OCID", A(user, "CompanyID")), new XAttribute("OLID", A(user, "LocationID")), new XAttribute("PlateNumber", plate.ToUpperInvariant()),
				new XAttribute("Make", make), new XAttribute("Model", model), new XAttribute("PlateState", A(state, "StateID")), new XAttribute("LPRCloudStatusID", 1),
				new XAttribute("Latitude", lat?.ToString(CultureInfo.InvariantCulture) ?? ""), new XAttribute("Longitude", lng?.ToString(CultureInfo.InvariantCulture) ?? ""),
				new XAttribute("InsertID", A(user, "UserLoginID")), new XAttribute("InsertDate", Now())));
			return Status(0, "LPR submitted for plate " + plate.ToUpperInvariant() + " (" + A(state, "StateCode") + ")");
		}

		/// <summary>A coordinate the device wrote with its culture's ToString (either decimal mark); null when absent or not a number.</summary>
		static double? Coordinate(string s) =>
			double.TryParse((s ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : (double?)null;
	}
}
