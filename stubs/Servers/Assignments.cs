// Stand-in for the backend's assignment web methods: lookups, search, assignment detail, run sheet, updates, close/hold/reactivate, dispatch, urgent notes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		static string A(XElement row, string column) => (string)row?.Attribute(column);
		static string Now() => XmlConvert.ToString(DateTime.Now, "yyyy-MM-ddTHH:mm:ss");
		static readonly Dictionary<string, string> userTypeNames = new Dictionary<string, string>
			{ ["1"] = "Adjuster", ["2"] = "Manager", ["3"] = "Administration", ["5"] = "Representative", ["13"] = "Limited", ["18"] = "CSR" };

		/// <summary>The next key of a table whose keys are a prefix and a number (u1, u2, ...).</summary>
		string NextKey(string table, string column, string prefix) =>
			prefix + (store.Rows(table).Select(r => A(r, column) ?? "").Select(k => k.StartsWith(prefix) && int.TryParse(k.Substring(prefix.Length), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1);

		IEnumerable<XElement> CompanyAssignments(XElement user) => store.Rows("Assignments").Where(r => A(r, "OCID") == A(user, "CompanyID"));
		XElement FindAssignment(XElement user, string id) => CompanyAssignments(user).FirstOrDefault(r => A(r, "AssignmentID") == id);
		XElement CompanyUser(XElement user, object id) => store.Rows("Users").FirstOrDefault(u => A(u, "UserID") == Convert.ToString(id, CultureInfo.InvariantCulture) && A(u, "CompanyID") == A(user, "CompanyID"));
		IEnumerable<XElement> RowsOf(string table, XElement assignment) => store.Rows(table).Where(r => A(r, "AssignmentID") == A(assignment, "AssignmentID"));
		XElement Lender(XElement a) => store.Find("Lenders", "CompanyID", A(a, "ClientCompanyID"));
		string Lookup(string table, string idColumn, string id, string nameColumn) => A(store.Find(table, idColumn, id), nameColumn);
		string UserName(string id) => Lookup("Users", "UserID", id, "UserName");

		void AddStatusUpdate(XElement user, XElement a, int typeId, string typeName, string text) =>
			store.Add("Updates", new XElement("Update", new XAttribute("AssignmentUpdateID", NextKey("Updates", "AssignmentUpdateID", "u")),
				new XAttribute("AssignmentID", A(a, "AssignmentID")), new XAttribute("OCID", A(a, "OCID")), new XAttribute("OLID", A(a, "OLID")),
				new XAttribute("UpdateTypeID", typeId), new XAttribute("UpdateTypeName", typeName), new XAttribute("UpdateParagraph", text),
				new XAttribute("MakePrivate", "false"), new XAttribute("MadeContact", "false"), new XAttribute("InsertID", A(user, "UserName")),
				new XAttribute("InsertDate", Now()), new XAttribute("LastUpdateDate", Now()), new XAttribute("UpdateStatusID", 1)));

		void SetStatus(XElement a, int status)
		{
			a.SetAttributeValue("AssignmentStatusID", status);
			a.SetAttributeValue("AssignmentStatusDate", Now());
		}

		// Lookups of the search, dispatch / transfer, urgent note and paycard screens

		public object GetBranchLocations(Args a)
		{
			var branches = store.Rows("Branches").Where(b => A(b, "CompanyID") == A(User(a), "CompanyID")).ToList();
			if (branches.Count == 0) return Status(1, "No branch locations are set up for this company");
			return Status(0, "Success", Arr("RPMBranchLocations", "BranchLocationItem", branches.Select(b => Members(b, "BranchLocationID", "BranchLocationName"))));
		}

		public object GetValidAssignmentStatuses(Args a)
		{
			User(a);
			return Status(0, "Success", Arr("RPMValidAssignmentStatuses", "AssignmentStatusItem", store.Rows("AssignmentStatuses").Select(s => Members(s, "AssignmentStatusID", "AssignmentStatusName"))));
		}

		public object GetValidAssignmentTypes(Args a)
		{
			User(a);
			return Status(0, "Success", Arr("RPMValidAssignmentTypes", "AssignmentTypeItem", store.Rows("AssignmentTypes").Select(s => Members(s, "AssignmentTypeID", "AssignmentTypeName"))));
		}

		/// <summary>The users of a branch (-100: of every branch of the company), a page of pintMaxRows.</summary>
		IEnumerable<XElement> BranchUsers(XElement user, int branch) =>
			store.Rows("Users").Where(u => A(u, "CompanyID") == A(user, "CompanyID") && (branch == -100 || A(u, "LocationID") == branch.ToString()));

		object UserList(Args a, IEnumerable<XElement> users)
		{
			int max = a.Int("pintMaxRows");
			var page = (max > 0 ? users.Skip(Math.Max(0, a.Int("pintPageNum")) * max).Take(max) : users).ToList();
			return Status(0, page.Count + " Users", Arr("Users", "UserInfo", page.Select(u => new[] { E("UsersID", A(u, "UserID")), E("UsersName", A(u, "UserName")) })));
		}

		bool IsBranch(XElement user, int branch) => store.Rows("Branches").Any(b => A(b, "BranchLocationID") == branch.ToString() && A(b, "CompanyID") == A(user, "CompanyID"));

		public object GetBranchUserList(Args a)
		{
			var user = User(a);
			int branch = a.Int("pintBranchLocationID");
			if (branch != -100 && !IsBranch(user, branch)) return Status(1, "Branch location not found");
			return UserList(a, BranchUsers(user, branch));
		}

		/// <summary>The branch's users who may be CSR on a dispatch: everyone but adjusters and the chosen adjuster.</summary>
		public object GetBranchCSRList(Args a)
		{
			var user = User(a);
			int branch = a.Int("pintBranchLocationID");
			if (!IsBranch(user, branch)) return Status(1, "Branch location not found");
			if (CompanyUser(user, a.Int("pintAdjusterUserID")) == null) return Status(1, "Adjuster not found");
			return UserList(a, BranchUsers(user, branch).Where(u => A(u, "UserTypeID") != "1" && A(u, "UserID") != a["pintAdjusterUserID"]));
		}

		// Search, QR scan, dispatch list and priority list

		/// <summary>The members of a SearchItem for an assignment (also the item of the notification lists).</summary>
		internal object[] SearchItem(XElement a, XElement user)
		{
			var debtor = RowsOf("Debtors", a).OrderBy(d => A(d, "DebtorTypeID") == "1" ? 0 : 1).FirstOrDefault();
			var home = store.Rows("Addresses").FirstOrDefault(x => debtor != null && A(x, "DebtorID") == A(debtor, "DebtorID") && A(x, "AddressTypeID") == "1");
			var asset = RowsOf("Assets", a).FirstOrDefault();
			var lender = Lender(a);
			return new object[] {
				Members(a, "AssignmentID", "AssignmentIdentity", "OCID", "OLID", "ClientAccountNumber", "ClientCompanyID", "AssignmentTypeID", "AssignmentStatusID",
					"AssignmentStatusDate", "Priority", "ClosePending", "ClientHold", "RecoveredPending", "SpecialInstructions", "LoanBalance", "RecoveryDate", "RecoveryUsersID"),
				E("InsertDate", A(a, "AssignmentDate")), E("AssignmentUsersPrimary", A(a, "AdjusterUsersID")), E("Primary", A(a, "AdjusterUsersID") == A(user, "UserID") ? 1 : 0),
				E("BranchLocationName", Lookup("Branches", "BranchLocationID", A(a, "OLID"), "BranchLocationName")),
				E("CompanyName", A(lender, "CompanyName")), E("LocationName", A(lender, "LocationName")), E("ClientLocationID", A(lender, "CompanyID")),
				E("AssignmentTypeName", Lookup("AssignmentTypes", "AssignmentTypeID", A(a, "AssignmentTypeID"), "AssignmentTypeName")),
				E("AssignmentStatusName", Lookup("AssignmentStatuses", "AssignmentStatusID", A(a, "AssignmentStatusID"), "AssignmentStatusName")),
				debtor == null ? null : Members(debtor, "FirstName", "LastName", "FullName", "DebtorTypeID"),
				asset == null ? null : Members(asset, "VIN", "Make", "Model", "AssetYear", "LicenseNumber", "SerialNumber", "ModelNumber"), E("AssetColor", A(asset, "Color")),
				E("PrimaryDebtorHomeAddress1", A(home, "Address1")), E("PrimaryDebtorHomeAddress2", A(home, "Address2")), E("PrimaryDebtorAddressCity", A(home, "City")),
				E("PrimaryDebtorAddressState", A(home, "StateCode")), E("PrimaryDebtorAddressZip", A(home, "Zipcode")) };
		}

		bool MatchesStatus(XElement a, string status)
		{
			switch (status)
			{
				case null: case "": case "-100": return true;
				case "-200": return Lookup("AssignmentStatuses", "AssignmentStatusID", A(a, "AssignmentStatusID"), "Active") == "1";
				case "-300": return A(a, "RecoveredPending") == "1";
				case "-400": return A(a, "ClosePending") == "1";
				case "-500": return A(a, "ClientHold") == "1";
				default: return A(a, "AssignmentStatusID") == status;
			}
		}

		/// <summary>
		/// The company's assignments matching every criterion given; access level 2 keeps the user's branch, 3 the user's own
		/// assignments. More rows than pintMaxNumberOfResults: the first ones with StatusCode 2.
		/// </summary>
		public object GetSearchResults(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjSearchRequest");
			if (q == null) return Status(1, "Search criteria are required");
			string status = q["AssignmentStatusID"];
			if (!string.IsNullOrEmpty(status) && !int.TryParse(status, out _)) return Status(1, "Assignment status is not valid");
			bool Is(string crit, string value) => string.IsNullOrEmpty(crit) || string.Equals(crit.Trim(), value, StringComparison.OrdinalIgnoreCase);
			bool Has(string crit, IEnumerable<string> values, Func<string, string, bool> match) => string.IsNullOrEmpty(crit) || values.Any(v => v != null && match(v.ToUpperInvariant(), crit.Trim().ToUpperInvariant()));
			int level = q.Int("FindAssignmentAccessLevel");
			var rows = CompanyAssignments(user).Where(r =>
				(level != 2 || A(r, "OLID") == A(user, "LocationID")) && (level != 3 || A(r, "AdjusterUsersID") == A(user, "UserID"))
				&& Is(q["AssignmentIdentity"], A(r, "AssignmentIdentity")) && Is(q["ClientAccountNumber"], A(r, "ClientAccountNumber"))
				&& (q["BranchLocationID"] == null || q["BranchLocationID"] == "" || q["BranchLocationID"] == "-100" || A(r, "OLID") == q["BranchLocationID"])
				&& (q.Int("UsersID") <= 0 || A(r, "AdjusterUsersID") == q["UsersID"]) && (q.Int("AssignmentTypeID") <= 0 || A(r, "AssignmentTypeID") == q["AssignmentTypeID"])
				&& (q.Int("Priority") != 1 || A(r, "Priority") == "1") && MatchesStatus(r, status)
				&& Has(q["DebtorLastName"], RowsOf("Debtors", r).Select(d => A(d, "LastName")), (v, c) => v.StartsWith(c))
				&& Has(q["VIN"], RowsOf("Assets", r).Select(s => A(s, "VIN")), (v, c) => v.Contains(c))
				&& Has(q["LicenseNumber"], RowsOf("Assets", r).Select(s => A(s, "LicenseNumber")), (v, c) => v == c))
				.OrderBy(r => (int)r.Attribute("AssignmentIdentity")).ToList();
			int max = a.Int("pintMaxNumberOfResults");
			bool truncated = max > 0 && rows.Count > max;
			var items = Arr("RPMSearchItem", "SearchItem", (truncated ? rows.Take(max) : rows).Select(r => SearchItem(r, user)));
			return truncated ? Status(2, "Results Truncated: " + max + " of " + rows.Count + " Assignments", items) : Status(0, rows.Count + " Assignments Found", items);
		}

		// Assignment detail

		public object GetAssignment(Args a)
		{
			var user = User(a);
			var r = FindAssignment(user, a.Obj("pobjAssignmentRequest")?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var lender = Lender(r);
			var company = store.Find("Companies", "CompanyID", A(r, "OCID"));
			return Status(0, "Success", Arr("RPMAssignmentItem", "AssignmentItem", new[] { new object[] {
				Members(r, "AssignmentID", "OCID", "OLID", "AssignmentIdentity", "ClientAccountNumber", "ClientCompanyID", "LegalOwnerName", "AssignmentDate", "AssignmentStatusID",
					"AssignmentStatusDate", "AssignmentTypeID", "DispatchedFlag", "DispatchedDate", "AcceptedBy", "AcceptedDate", "SpecialInstructions", "PastDueDate",
					"LastPaymentDate", "DaysPastDue", "Payment", "PastDueBalance", "LoanBalance", "ClosePending", "ClientHold", "RecoveredPending"),
				E("ORID", A(r, "OCID")), E("InsertDate", A(r, "AssignmentDate")), E("HotFlag", A(r, "Priority") == "1"), E("DeleteFlag", false),
				E("Primary", A(r, "AdjusterUsersID") == A(user, "UserID") ? "Primary" : "Shared"),
				E("CompanyRestrictionType", A(lender, "CompanyRestrictionType") ?? "0"), E("ParentCompanyRestrictionType", 0), E("ClientLocationID", A(lender, "CompanyID")),
				E("PaycardQuantity", RowsOf("Paycards", r).Count()),
				E("AssignmentStatus", Lookup("AssignmentStatuses", "AssignmentStatusID", A(r, "AssignmentStatusID"), "AssignmentStatusName")),
				E("AssignmentType", Lookup("AssignmentTypes", "AssignmentTypeID", A(r, "AssignmentTypeID"), "AssignmentTypeName")),
				E("VendorCompanyTypeID", A(company, "CompanyTypeID")), E("VendorCompanyName", A(company, "Name")),
				E("VendorLocationName", Lookup("Branches", "BranchLocationID", A(r, "OLID"), "BranchLocationName")),
				E("LenderCompanyTypeID", 2), E("LenderCompanyName", A(lender, "CompanyName")), E("LenderCompanyLocationName", A(lender, "LocationName")) } }));
		}

		public object GetDebtor(Args a)
		{
			var q = a.Obj("pobjDebtorRequest");
			var r = FindAssignment(User(a), q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			int type = q.Int("DebtorType");
			var debtors = RowsOf("Debtors", r).Where(d => type <= 0 || type == 10000 || A(d, "DebtorTypeID") == type.ToString()).ToList();
			if (debtors.Count == 0) return Status(1, "No debtors found for this assignment");
			return Status(0, "Success", Arr("RPMDebtorItem", "DebtorItem", debtors.Select(d => Members(d))));
		}

		public object GetUsersCustomRunLists(Args a)
		{
			var user = User(a);
			if (CompanyUser(user, a.Int("pintUsersID")) == null) return Status(1, "User not found");
			var lists = store.Rows("CustomRunLists").Where(l => A(l, "UsersID") == a["pintUsersID"]).ToList();
			return Status(0, lists.Count + " Custom Run Lists", Arr("RPMCustomRunLists", "CustomRunListItem", lists.Select(l => Members(l, "CustomRunListID", "CustomRunListName"))));
		}

		/// <summary>An AssignmentAdjusterItem / AssignmentRepresentativeItem for a user of the Users table.</summary>
		object[] AssignmentUser(XElement u)
		{
			var name = A(u, "UserName") ?? "";
			var company = store.Find("Companies", "CompanyID", A(u, "CompanyID"));
			return new object[] { E("UsersID", A(u, "UserID")), E("FirstName", name.Split(' ')[0]), E("LastName", name.Contains(' ') ? name.Substring(name.LastIndexOf(' ') + 1) : ""),
				E("FullName", name), E("LoginID", A(u, "UserLoginID")), E("EmailAddress", A(u, "UserEmail")), E("UserTypeID", A(u, "UserTypeID")),
				E("UserTypeName", userTypeNames.TryGetValue(A(u, "UserTypeID") ?? "", out var t) ? t : "User"), E("CompanyID", A(u, "CompanyID")),
				E("CompanyName", A(company, "Name")), E("CompanyTypeID", A(company, "CompanyTypeID")), E("UserDisabled", false) };
		}

		public object GetAssignmentAdjusters(Args a)
		{
			var r = FindAssignment(User(a), a.Obj("pobjAssignmentAdjusterRequest")?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var adjuster = store.Find("Users", "UserID", A(r, "AdjusterUsersID"));
			if (adjuster == null) return Status(1, "No adjuster is assigned");
			return Status(0, "Success", Arr("RPMAssignmentAdjusterItems", "AssignmentAdjusterItem", new[] { new object[] {
				AssignmentUser(adjuster), E("AssignmentUsersID", A(r, "AssignmentID") + "-" + A(adjuster, "UserID")), Members(r, "AssignmentID", "OCID", "OLID"), E("Primary", 1) } }));
		}

		public object GetAssignmentRepresentative(Args a)
		{
			var r = FindAssignment(User(a), a.Obj("pobjAssignmentRepresentativeRequest")?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var rep = store.Find("Representatives", "UsersID", A(r, "RepresentativeUsersID"));
			if (rep == null) return Status(1, "No client representative is assigned");
			return Status(0, "Success", Arr("RPMAssignmentRepresentativeItem", "AssignmentRepresentativeItem", new[] { new object[] {
				Members(rep), E("AssignmentUsersID", A(r, "AssignmentID") + "-" + A(rep, "UsersID")), Members(r, "AssignmentID", "OCID", "OLID"), E("Primary", true) } }));
		}

		public object GetAsset(Args a)
		{
			var q = a.Obj("pobjAssetRequest");
			var r = FindAssignment(User(a), q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var assets = RowsOf("Assets", r).Where(s => string.IsNullOrEmpty(q["AssetID"]) || A(s, "AssetID") == q["AssetID"]).ToList();
			if (assets.Count == 0) return Status(1, "No assets found for this assignment");
			return Status(0, "Success", Arr("RPMAssetItem", "AssetItem", assets.Select(s => new object[] { Members(s),
				E("OdometerTypeName", Lookup("OdometerTypes", "OdometerTypeID", A(s, "OdometerTypeID"), "OdometerTypeName")) })));
		}

		/// <summary>Code 1 (a form may be taken) while the asset has no voluntary surrender form yet, else 0.</summary>
		public object GetVoluntarySurrenderFormCount(Args a)
		{
			var user = User(a);
			var asset = store.Find("Assets", "AssetID", a.Obj("pobjVoluntarySurrenderItem")?["AssetID"]);
			if (asset == null || FindAssignment(user, A(asset, "AssignmentID")) == null) return Status(0, "Asset not found");
			int count = store.Rows("VoluntarySurrenders").Count(v => A(v, "AssetID") == A(asset, "AssetID"));
			return Status(count == 0 ? 1 : 0, count + " Forms");
		}

		IEnumerable<object[]> UpdateItems(IEnumerable<XElement> updates) =>
			updates.OrderByDescending(u => A(u, "InsertDate")).Select(u => new object[] { Members(u), E("Item", A(u, "UpdateTypeName")) });

		public object GetAssignmentUpdates(Args a)
		{
			var r = FindAssignment(User(a), a.Obj("pobjAssignmentUpdatesRequest")?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var updates = RowsOf("Updates", r).ToList();
			return Status(0, updates.Count + " Updates", Arr("RPMAssignmentUpdates", "AssignmentUpdateItem", UpdateItems(updates)));
		}

		IEnumerable<object[]> AddressItems(IEnumerable<XElement> addresses) => addresses.Select(x => new object[] {
			Members(x), Arr("AddressUpdates", "AssignmentUpdateItem", UpdateItems(store.Rows("Updates").Where(u => A(u, "DebtorAddressID") == A(x, "DebtorAddressID")))) });

		public object GetAssignmentAddresses(Args a)
		{
			var r = FindAssignment(User(a), a.Obj("pobjDebtorAddressesRequest")?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var addresses = RowsOf("Addresses", r).ToList();
			return Status(0, addresses.Count + " Addresses", Arr("RPMDebtorAddressItem", "DebtorAddressItem", AddressItems(addresses)));
		}

		/// <summary>The addresses of a debtor (DebtorID), else of the assignment's debtors, optionally of one address type ("", "All" or 10000: every type).</summary>
		public object GetDebtorAddresses(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjDebtorAddressesRequest");
			var debtor = string.IsNullOrEmpty(q?["DebtorID"]) ? null : store.Find("Debtors", "DebtorID", q["DebtorID"]);
			var r = FindAssignment(user, debtor != null ? A(debtor, "AssignmentID") : q?["AssignmentID"]);
			if (r == null) return Status(1, debtor == null && !string.IsNullOrEmpty(q?["DebtorID"]) ? "Debtor not found" : "Assignment not found");
			string type = q["AddressType"];
			var addresses = RowsOf("Addresses", r).Where(x => (debtor == null || A(x, "DebtorID") == A(debtor, "DebtorID"))
				&& (string.IsNullOrEmpty(type) || type == "10000" || type.Equals("All", StringComparison.OrdinalIgnoreCase) || A(x, "AddressTypeID") == type)).ToList();
			return Status(0, addresses.Count + " Addresses", Arr("RPMDebtorAddressItem", "DebtorAddressItem", AddressItems(addresses)));
		}

		// Repo order

		XElement Phones(string name, string usersId) => Arr(name, "UserPhoneNumberItem",
			store.Rows("UserPhones").Where(p => A(p, "UsersID") == usersId).Select(p => Members(p, "AreaCode", "PhoneNumber", "PhoneNumberTypeID", "PhoneNumberTypeName")));

		public object Get_RunSheet(Args a)
		{
			var user = User(a);
			var r = CompanyAssignments(user).FirstOrDefault(x => A(x, "AssignmentIdentity") == a["pstrAssignmentIdentity"]);
			if (r == null) return Status(1, "Assignment not found");
			var branch = store.Find("Branches", "BranchLocationID", A(r, "OLID"));
			var lender = Lender(r);
			var asset = RowsOf("Assets", r).FirstOrDefault();
			var debtors = RowsOf("Debtors", r).ToList();
			var debtor = debtors.FirstOrDefault(d => A(d, "DebtorTypeID") == "1") ?? debtors.FirstOrDefault();
			var rep = store.Find("Representatives", "UsersID", A(r, "RepresentativeUsersID"));
			return Status(0, "Success", Arr("RunSheetItem", "RunSheetItem", new[] { new object[] {
				Members(r, "AssignmentID", "AssignmentIdentity", "ClientAccountNumber", "SpecialInstructions", "DeliveryInstructions"),
				E("AssignmentDateReceived", A(r, "AssignmentDate")),
				E("AssignmentType", Lookup("AssignmentTypes", "AssignmentTypeID", A(r, "AssignmentTypeID"), "AssignmentTypeName")),
				E("VendorName", Lookup("Companies", "CompanyID", A(r, "OCID"), "Name")), E("VendorAddress1", A(branch, "Address1")), E("VendorAddress2", ""),
				E("VendorCity", A(branch, "City")), E("VendorState", A(branch, "StateCode")), E("VendorZipCode", A(branch, "ZipCode")),
				E("VendorPhoneAreaCode", A(branch, "PhoneAreaCode")), E("VendorPhoneNumber", A(branch, "PhoneNumber")), E("VendorFaxAreaCode", A(branch, "FaxAreaCode")), E("VendorFaxNumber", A(branch, "FaxNumber")),
				E("PrimaryAdjusterName", UserName(A(r, "AdjusterUsersID"))), Phones("PrimaryAdjusterPhoneNumbers", A(r, "AdjusterUsersID")),
				E("ClientName", A(lender, "CompanyName")), E("ClientAddress1", A(lender, "Address1")), E("ClientAddress2", ""), E("ClientCity", A(lender, "City")),
				E("ClientState", A(lender, "StateCode")), E("ClientZipCode", A(lender, "ZipCode")), E("ClientPhoneAreaCode", A(lender, "PhoneAreaCode")),
				E("ClientPhoneNumber", A(lender, "PhoneNumber")), E("ClientFaxAreaCode", A(lender, "FaxAreaCode")), E("ClientFaxNumber", A(lender, "FaxNumber")),
				E("PrimaryRepresentativeName", A(rep, "FullName")), Phones("PrimaryRepresentativePhoneNumbers", A(rep, "UsersID")),
				asset == null ? null : new object[] { E("AssetYear", A(asset, "AssetYear")), E("Assetmake", A(asset, "Make")), E("AssetModel", A(asset, "Model")),
					E("AssetColor", A(asset, "Color")), E("VIN", A(asset, "VIN")), E("LicensePlateNumber", A(asset, "LicenseNumber")), E("AssetLicenseState", A(asset, "LicenseStateCode")),
					E("AssetBodyType", A(asset, "BodyType")), Members(asset, "DriveTrain", "DoorKeyCode", "TrunkKeyCode", "IgnitionKeyCode") },
				E("DebtorName", A(debtor, "FullName")),
				Arr("DebtorPhoneNumbers", "DebtorPhoneNumberItem", store.Rows("DebtorPhones").Where(p => debtors.Any(d => A(d, "DebtorID") == A(p, "DebtorID"))).Select(p => Members(p))),
				Arr("DebtorAddresses", "DebtorAddressItem", RowsOf("Addresses", r).Where(x => A(x, "AddressStatusID") != "2").Select(x => Members(x))) } }));
		}

		// Add update

		public object GetValidUpdateTypes(Args a)
		{
			User(a);
			return Status(0, "Success", Arr("RPMValidUpdateTypeItem", "ValidUpdateTypeItem", store.Rows("UpdateTypes").Select(t => Members(t, "UpdateTypeID", "UpdateTypeName"))));
		}

		public object GetUpdateMacros(Args a)
		{
			var macros = store.Rows("Macros").Where(m => A(m, "CompanyID") == A(User(a), "CompanyID")).ToList();
			return Status(0, macros.Count + " Macros", Arr("MacroItem", "MacroItem", macros.Select(m => Members(m, "MacroID", "MacroText"))));
		}

		/// <summary>Stores the update; the first update of an assignment of a Torrato client is refused with code 5.</summary>
		public object AddAssignmentUpdate(Args a)
		{
			var user = User(a);
			var u = a.Obj("pobjAssignmentUpdateItem");
			var r = FindAssignment(user, u?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var type = store.Find("UpdateTypes", "UpdateTypeID", u["UpdateTypeID"]);
			if (type == null) return Status(1, "Update type is not valid");
			var address = RowsOf("Addresses", r).FirstOrDefault(x => A(x, "DebtorAddressID") == u["DebtorAddressID"]);
			if (A(type, "UpdateTypeID") == "1" && address == null) return Status(1, "An address is required for address updates");
			if (string.IsNullOrWhiteSpace(u["UpdateParagraph"])) return Status(1, "Update text is required");
			if (A(Lender(r), "Torrato") == "1" && !RowsOf("Updates", r).Any()) return Status(5, "Torrato first updates may not be made through ZentaLor");
			store.Add("Updates", new XElement("Update", new XAttribute("AssignmentUpdateID", NextKey("Updates", "AssignmentUpdateID", "u")),
				new XAttribute("AssignmentID", A(r, "AssignmentID")), new XAttribute("OCID", A(r, "OCID")), new XAttribute("OLID", A(r, "OLID")),
				new XAttribute("UpdateTypeID", A(type, "UpdateTypeID")), new XAttribute("UpdateTypeName", A(type, "UpdateTypeName")), new XAttribute("UpdateParagraph", u["UpdateParagraph"]),
				new XAttribute("MakePrivate", u.Bool("MakePrivate") ? "true" : "false"), new XAttribute("MadeContact", u.Bool("MadeContact") ? "true" : "false"),
				address == null ? null : new XAttribute("DebtorAddressID", A(address, "DebtorAddressID")),
				new XAttribute("InsertID", A(user, "UserName")), new XAttribute("InsertDate", Now()), new XAttribute("LastUpdateDate", Now()), new XAttribute("UpdateStatusID", 1)));
			return Status(0, "Update Added");
		}

		// Close, hold, reactivate

		object ChangeStatus(Args a, string requestName, string reasonName, string what, Func<string, string> refuse, int status, string done)
		{
			var user = User(a);
			var q = a.Obj(requestName);
			var r = FindAssignment(user, q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var reason = (q[reasonName] ?? "").Trim();
			if (reason.Length < 6) return Status(1, what + " reason must be at least six characters long.");
			var refusal = refuse(A(r, "AssignmentStatusID"));
			if (refusal != null) return Status(1, refusal);
			SetStatus(r, status);
			AddStatusUpdate(user, r, 2, "Status Update", done + ": " + reason);
			return Status(0, done);
		}

		public object CloseAssignment(Args a) => ChangeStatus(a, "pobjCloseAssignmentRequest", "CloseReason", "Close",
			s => s == "7" ? "Assignment is already closed" : null, 7, "Assignment Closed");

		public object HoldAssignment(Args a) => ChangeStatus(a, "pobjHoldAssignmentRequest", "HoldReason", "Hold",
			s => s == "4" ? "Assignment is already on hold" : s == "7" ? "A closed assignment cannot be placed on hold" : null, 4, "Assignment Placed on Hold");

		public object ReactivateAssignment(Args a) => ChangeStatus(a, "pobjReactivateAssignmentRequest", "ReactivateNote", "Reactivate",
			s => s == "4" || s == "7" || s == "9" ? null : "Only held, closed or rejected assignments can be reactivated", 2, "Assignment Reactivated");

		// Dispatch / transfer

		/// <summary>The company's account balance (Balances), lowered by its ServiceFee on each dispatch.</summary>
		public object GetCurrentBalance(Args a)
		{
			var balance = store.Find("Balances", "CompanyID", A(User(a), "CompanyID"));
			if (balance == null) return Status(1, "No account is set up for this company");
			return Status(0, "Success", Arr("CurrentBalance", "CurrentBalance", new[] { E("CurrentBalance", A(balance, "Balance")) }));
		}

		/// <summary>
		/// Dispatches the assignment to the adjuster of a branch. Warnings come back as code 1 with the message "InvoiceServiceFeeWarning"
		/// (the client has no invoice service fees, until accepted with 1) and "StatusToNew" (an active assignment moving to another
		/// adjuster, until answered: 1 keeps it active, 2 returns it to New).
		/// </summary>
		public object AcceptAssignment(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjAcceptAssignmentRequest");
			var r = FindAssignment(user, q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			if (Lookup("AssignmentStatuses", "AssignmentStatusID", A(r, "AssignmentStatusID"), "Active") != "1") return Status(1, "Only active assignments can be dispatched");
			if (!IsBranch(user, q.Int("AdjustersBranchLocationID"))) return Status(1, "A branch location must be selected");
			var adjuster = BranchUsers(user, q.Int("AdjustersBranchLocationID")).FirstOrDefault(u => A(u, "UserID") == q["AdjusterUserID"]);
			if (adjuster == null) return Status(1, "An adjuster of the branch must be selected");
			var csr = q.Int("CSRAdjusterUserID") > 0 ? CompanyUser(user, q.Int("CSRAdjusterUserID")) : null;
			if (q.Int("CSRAdjusterUserID") > 0 && csr == null) return Status(1, "CSR not found");
			if (A(Lender(r), "HasInvoiceServiceFees") != "1" && q.Int("InvoiceServiceFeeWarningAccepted") != 1) return Status(1, "InvoiceServiceFeeWarning");
			bool transfer = A(r, "AssignmentStatusID") == "3" && A(r, "AdjusterUsersID") != A(adjuster, "UserID");
			int toNew = q.Int("TransferredAssignmentsReturnToNewWarning");
			if (transfer && toNew == 0) return Status(1, "StatusToNew");
			if (A(r, "AssignmentStatusID") == "1" || A(r, "AssignmentStatusID") == "2") SetStatus(r, 3);
			else if (transfer && toNew == 2) SetStatus(r, 2);
			r.SetAttributeValue("OLID", A(adjuster, "LocationID"));
			r.SetAttributeValue("AdjusterUsersID", A(adjuster, "UserID"));
			r.SetAttributeValue("CSRUsersID", A(csr, "UserID"));
			r.SetAttributeValue("DispatchedFlag", "true");
			r.SetAttributeValue("DispatchedDate", Now());
			r.SetAttributeValue("AcceptedBy", A(user, "UserName"));
			r.SetAttributeValue("AcceptedDate", Now());
			var balance = store.Find("Balances", "CompanyID", A(user, "CompanyID"));
			if (balance != null) balance.SetAttributeValue("Balance", ((decimal)balance.Attribute("Balance") - ((decimal?)balance.Attribute("ServiceFee") ?? 0)).ToString("0.00", CultureInfo.InvariantCulture));
			AddStatusUpdate(user, r, 10, "Dispatch Note", "Dispatched to " + A(adjuster, "UserName") + (csr == null ? "" : ", CSR " + A(csr, "UserName")));
			return Status(0, "Assignment Dispatched");
		}

		public object RejectAssignment(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjRejectAssignmentRequest");
			var r = FindAssignment(user, q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			if (A(r, "AssignmentStatusID") == "9") return Status(1, "Assignment is already rejected");
			if (A(r, "AssignmentStatusID") == "7") return Status(1, "A closed assignment cannot be rejected");
			SetStatus(r, 9);
			AddStatusUpdate(user, r, 2, "Status Update", "Assignment Rejected: " + (q["RejectReason"] ?? ""));
			return Status(0, "Assignment Rejected");
		}

		// Urgent note

		public object AddUrgentNote(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjUrgentNoteRequest");
			var r = FindAssignment(user, q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var note = q.Obj("UrgentNote")?["Note"];
			if (string.IsNullOrWhiteSpace(note)) return Status(1, "Note cannot be empty");
			var to = q.Items("UrgentNoteUsers").Select(u => CompanyUser(user, u["UsersID"])).ToList();
			if (to.Count == 0) return Status(1, "At least one user must be selected to send an urgent note");
			if (to.Contains(null)) return Status(1, "A selected user was not found");
			foreach (var u in to)
				store.Add("UrgentNotes", new XElement("UrgentNote", new XAttribute("AssignmentNotificationID", NextKey("UrgentNotes", "AssignmentNotificationID", "un")),
					new XAttribute("AssignmentID", A(r, "AssignmentID")), new XAttribute("AssignmentIdentity", A(r, "AssignmentIdentity")),
					new XAttribute("ClientCompanyName", A(Lender(r), "CompanyName") ?? ""), new XAttribute("FromUsersID", A(user, "UserID")), new XAttribute("FullNameFrom", A(user, "UserName")),
					new XAttribute("ToUsersID", A(u, "UserID")), new XAttribute("FullNameTo", A(u, "UserName")), new XAttribute("Note", note),
					new XAttribute("MakePrivate", q.Int("MakePrivate")), new XAttribute("Read", 0), new XAttribute("InsertDate", Now()), new XAttribute("LastUpdateDate", Now())));
			return Status(0, "Urgent note sent to " + to.Count + (to.Count == 1 ? " user" : " users"));
		}
	}
}
