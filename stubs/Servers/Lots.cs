// Stand-in for the backend's lot web methods: company locations, lots, lot units, disposition status changes, lot certification, recovered assets not yet in inventory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		const int LotClosed = 7, LotNewInventory = 1;

		XElement CompanyBranch(XElement user, int id) => IsBranch(user, id) ? store.Find("Branches", "BranchLocationID", id) : null;
		string StateIdOf(string code) => A(store.Find("States", "StateCode", code), "StateID");
		string LotStatusName(int id) => Lookup("LotStatuses", "LotStatusID", id.ToString(), "LotStatusName");

		/// <summary>The company's lot units: assets in one of its lots, with that lot and their assignment.</summary>
		IEnumerable<(XElement asset, XElement lot, XElement assignment)> LotUnits(XElement user) =>
			from x in store.Rows("Assets")
			let lot = store.Find("LotLocations", "CompanyLotLocationID", A(x, "LotLocationID"))
			where A(x, "LotLocationID") != null && A(lot, "CompanyID") == A(user, "CompanyID")
			select (x, lot, store.Find("Assignments", "AssignmentID", A(x, "AssignmentID")));

		static object LocationInfo(string id, string name, string address1, string address2, string city, string stateId, string zip) =>
			new[] { E("CompanyLocationID", id), E("CompanyLocationName", name), E("CompanyLocationAddress1", address1), E("CompanyLocationAddress2", address2 ?? ""),
				E("CompanyLocationCity", city), E("CompanyLocationStateID", stateId), E("CompanyLocationZip", zip) };

		public object GetCompanyLocationInfo(Args a)
		{
			var user = User(a);
			var branches = store.Rows("Branches").Where(b => A(b, "CompanyID") == A(user, "CompanyID")).ToList();
			if (branches.Count == 0) return Status(1, "No locations are set up for this company");
			return Status(0, "Success", Arr("CompanyLocationInfoItems", "CompanyLocationInfoItem", branches.Select(b => LocationInfo(A(b, "BranchLocationID"),
				A(b, "BranchLocationName"), A(b, "Address1"), A(b, "Address2"), A(b, "City"), StateIdOf(A(b, "StateCode")), A(b, "ZipCode")))));
		}

		/// <summary>The delivery / pickup places of a lot status change: the locations of the company's clients.</summary>
		public object GetCompanyCompanyLocationInfo(Args a)
		{
			var user = User(a);
			var clients = CompanyAssignments(user).Select(r => Lender(r)).Where(l => l != null).Distinct().ToList();
			if (clients.Count == 0) return Status(1, "No client locations are set up for this company");
			return Status(0, "Success", Arr("CompanyLocationInfoItems", "CompanyLocationInfoItem", clients.Select(l => LocationInfo(A(l, "CompanyID"),
				A(l, "CompanyName") + " - " + A(l, "LocationName"), A(l, "Address1"), A(l, "Address2"), A(l, "City"), StateIdOf(A(l, "StateCode")), A(l, "ZipCode")))));
		}

		public object GetLotAddresses(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjLotAddressRequest");
			if (q == null || q["CompanyID"] != A(user, "CompanyID")) return Status(1, "Lots can only be listed for the user's company");
			var company = store.Find("Companies", "CompanyID", A(user, "CompanyID"));
			var lots = store.Rows("LotLocations").Where(l => A(l, "CompanyID") == A(user, "CompanyID") && (q.Bool("AllCompanyLots") || A(l, "CompanyLocationID") == q["CompanyLocationID"]));
			return Status(0, "Success", Arr("RPMLotAddresses", "LotAddressItem", lots.Select(l =>
			{
				var branch = store.Find("Branches", "BranchLocationID", A(l, "CompanyLocationID"));
				return new object[] { Members(l), E("CompanyName", A(company, "Name")), E("LocationName", A(branch, "BranchLocationName")),
					E("BusinessPhoneAreaCode", A(branch, "PhoneAreaCode")), E("BusinessPhone", A(branch, "PhoneNumber")) };
			})));
		}

		public object GetLotOverViewData(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjLotOverviewInformationRequest");
			int olid = q?.Int("OLID") ?? 0, lot = q?.Int("LotLocationID") ?? 0, status = q?.Int("StatusID") ?? 0;
			if (olid == 0 && lot == 0 && status == 0) return Status(1, "Select a location, lot or status");
			if (olid != 0 && CompanyBranch(user, olid) == null) return Status(1, "Location not found");
			if (status != 0 && LotStatusName(status) == null) return Status(1, "Lot status not found");
			var units = LotUnits(user).Where(u => (olid == 0 || Int(u.lot, "CompanyLocationID") == olid) && (lot == 0 || Int(u.lot, "CompanyLotLocationID") == lot)
				&& (status == 0 || Int(u.asset, "LotDispositionStatus") == status)).ToList();
			if (units.Count == 0) return Status(1, "No lot units match the selected location, lot and status");
			return Status(0, units.Count + " Lot Units", Arr("LotOverViewDataItems", "LotOverviewDataItem", units.Select(u => new object[] {
				Members(u.assignment, "AssignmentIdentity"), E("ClientName", A(Lender(u.assignment), "CompanyName")), E("ClientBranchName", A(Lender(u.assignment), "LocationName")),
				E("DebtorName", A(PrimaryDebtor(u.assignment), "FullName")), Members(u.asset, "LotArrivalDate", "Make", "RecoveryDate", "VIN"),
				E("Year", A(u.asset, "AssetYear")), E("StatusName", LotStatusName(Int(u.asset, "LotDispositionStatus"))) })));
		}

		public object GetLotAssignmentDetailInfo(Args a)
		{
			var user = User(a);
			var r = CompanyAssignments(user).FirstOrDefault(x => Int(x, "AssignmentIdentity") == a.Int("pintAssignmentIdentity"));
			if (r == null) return Status(1, "Assignment not found");
			var asset = PrimaryAsset(r) ?? new XElement("Asset");
			var addresses = RowsOf("Addresses", r).ToList();
			string Address(string type) => addresses.Where(d => A(d, "AddressTypeID") == type).Select(d => A(d, "Address1") + ", " + A(d, "City") + ", " + A(d, "StateCode") + " " + A(d, "Zipcode")).FirstOrDefault() ?? "";
			int lotStatus = Int(asset, "LotDispositionStatus");
			return Status(0, "Success",
				Members(r, "AssignmentID", "AssignmentIdentity", "ClientAccountNumber"),
				E("AccountBalance", Dec(r, "LoanBalance")), E("PaymentAmount", Dec(r, "Payment")), E("PastDueBalance", Dec(r, "PastDueBalance")),
				E("PastDueDate", A(r, "PastDueDate") ?? ""), E("DaysPastDue", A(r, "DaysPastDue") ?? ""), E("SpecialInstructions", A(r, "SpecialInstructions") ?? ""),
				E("LegalOwner", A(r, "LegalOwnerName") ?? ""), E("ReceivedDate", Utc(r, "AssignmentDate")?.ToLocalTime()), E("Dispatched", A(r, "AssignmentDate")),
				E("AssignmentType", Lookup("AssignmentTypes", "AssignmentTypeID", A(r, "AssignmentTypeID"), "AssignmentTypeName")),
				E("Status", Lookup("AssignmentStatuses", "AssignmentStatusID", A(r, "AssignmentStatusID"), "AssignmentStatusName")),
				E("Client", A(Lender(r), "CompanyName")), E("Representative", Lookup("Representatives", "UsersID", A(r, "RepresentativeUsersID"), "FullName")),
				E("AdjusterName", UserName(A(r, "AdjusterUsersID"))), E("RecoveryCompany", A(store.Find("Companies", "CompanyID", A(r, "OCID")), "Name")),
				E("RecoveredBy", UserName(A(asset, "RecoveredByUsersID")) ?? ""), E("Debtor", A(PrimaryDebtor(r), "FullName")),
				E("HomeAddress", Address("1")), E("WorkAddress", Address("2")),
				E("RelatedAssignments", string.Join(", ", CompanyAssignments(user).Where(x => x != r && RowsOf("Debtors", x).Any(d => A(d, "FullName") == A(PrimaryDebtor(r), "FullName"))).Select(x => A(x, "AssignmentIdentity")))),
				E("InvoiceAmount", store.Rows("Paycards").Where(p => A(p, "AssignmentID") == A(r, "AssignmentID"))
					.SelectMany(p => store.Rows("PaycardLineItems").Where(l => A(l, "PaycardID") == A(p, "PaycardID"))).Sum(LineTotal)),
				Members(asset, "AssetID", "VIN", "Color", "Model"), E("SerialNumber", A(asset, "SerialNumber") ?? ""),
				E("AssetInfo", A(asset, "AssetYear") + " " + A(asset, "Make") + " " + A(asset, "Model")), E("Milage", A(asset, "OdometerMileage")),
				E("License", A(asset, "LicenseNumber") + " " + A(asset, "LicenseStateCode")),
				E("KeyCodesDoor", A(asset, "DoorKeyCode") ?? ""), E("KeyCodesIgnition", A(asset, "IgnitionKeyCode") ?? ""), E("KeyCodesTrunk", A(asset, "TrunkKeyCode") ?? ""),
				E("LotStatus", lotStatus), E("LotStatusName", LotStatusName(lotStatus) ?? "Not in Inventory"));
		}

		/// <summary>The statuses a unit can be given (its current one included, so the screen can preselect it); a unit not in a lot can only enter New Inventory.</summary>
		public object Get_LotDispositionStatuses(Args a)
		{
			User(a);
			int current = a.Int("pintCurrentLotStatus");
			if (current != 0 && LotStatusName(current) == null) return Status(1, "Lot status not found");
			if (current == LotClosed) return Status(1, "A closed lot unit's status cannot be changed");
			var statuses = store.Rows("LotStatuses").Where(s => current != 0 || Int(s, "LotStatusID") == LotNewInventory);
			return Status(0, "Success", Arr("RPMLotDispositionItem", "LotDispositionItem", statuses.Select(s => Members(s, "LotStatusID", "LotStatusName"))));
		}

		static readonly string[] lotChangeFields = { "HoldReason", "Note", "DeliverName", "ScheduleDeliveryDate", "DeliverLocation", "DeliverAddress1", "DeliverAddress2", "DeliverCity", "DeliverState", "DeliverZipCode" };

		public object ChangeLotStatus(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjLotDispositionStatusChangeRequest");
			var r = FindAssignment(user, q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var asset = PrimaryAsset(r);
			if (asset == null) return Status(1, "The assignment has no asset");
			int from = Int(asset, "LotDispositionStatus"), to = q.Int("NewLotDispositionStatus");
			var name = LotStatusName(to);
			if (name == null) return Status(1, "Please select a lot status");
			if (to == from) return Status(1, "Asset is already in " + name);
			if (from == LotClosed) return Status(1, "A closed lot unit's status cannot be changed");
			if (A(asset, "LotLocationID") == null && to != LotNewInventory) return Status(1, "The asset is not in lot inventory; send it to New Inventory first");
			if (to == 4 && string.IsNullOrWhiteSpace(q["HoldReason"])) return Status(1, "Hold reason is required " + name);
			if (to == 2 || to == 3)
			{
				if (string.IsNullOrWhiteSpace(q["Note"])) return Status(1, "A note is required for " + name);
				if (string.IsNullOrWhiteSpace(q["DeliverName"])) return Status(1, "Deliver name is required for pickup/deliver " + name);
				if (!DateTime.TryParse(q["ScheduleDeliveryDate"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var when)) return Status(1, "Pickup / Deliver date required for pickup/deliver " + name);
				asset.SetAttributeValue("ScheduledDelivery", when.ToString("s"));
			}
			if (A(asset, "LotLocationID") == null) // enters the lot chosen at recovery, else the first lot of its location
			{
				var lot = CompanyLot(user, A(store.Find("AssetRecoveries", "AssetID", A(asset, "AssetID")), "CompanyLotID"))
					?? store.Rows("LotLocations").FirstOrDefault(l => A(l, "CompanyID") == A(user, "CompanyID") && A(l, "CompanyLocationID") == A(r, "OLID"));
				if (lot == null) return Status(1, "No lot is set up at the assignment's location");
				asset.SetAttributeValue("LotLocationID", A(lot, "CompanyLotLocationID"));
				asset.SetAttributeValue("LotArrivalDate", Now());
			}
			asset.SetAttributeValue("LotDispositionStatus", to);
			asset.SetAttributeValue("LotDispositionDate", Now());
			asset.SetAttributeValue("LotDispositionNote", to == 4 ? q["HoldReason"] : q["Note"]);
			store.Add("LotStatusChanges", new XElement("LotStatusChange", new XAttribute("AssignmentID", A(r, "AssignmentID")), new XAttribute("FromStatus", from),
				new XAttribute("ToStatus", to), new XAttribute("UsersID", A(user, "UserID")), new XAttribute("InsertDate", Now()),
				lotChangeFields.Where(f => !string.IsNullOrEmpty(q[f])).Select(f => new XAttribute(f, q[f]))));
			return Status(0, "Lot status changed to " + name);
		}

		public object CompleteLotCertification(Args a)
		{
			var user = User(a);
			var branch = CompanyBranch(user, a.Int("pintLocationID"));
			if (branch == null) return Status(1, "Location not found");
			var units = LotUnits(user).Count(u => A(u.lot, "CompanyLocationID") == A(branch, "BranchLocationID") && Int(u.asset, "LotDispositionStatus") != LotClosed);
			if (units == 0) return Status(1, "There are no lot units at " + A(branch, "BranchLocationName") + " to certify");
			store.Add("LotCertifications", new XElement("LotCertification", new XAttribute("LocationID", A(branch, "BranchLocationID")),
				new XAttribute("UsersID", A(user, "UserID")), new XAttribute("UnitCount", units), new XAttribute("CertifiedDate", Now())));
			return Status(0, A(branch, "BranchLocationName") + " certified, " + units + " units");
		}

		/// <summary>Recovered assignments of a location whose asset has not entered a lot.</summary>
		public object Get_RecoveredNotInInventory(Args a)
		{
			var user = User(a);
			var branch = CompanyBranch(user, a.Int("pintOLID"));
			if (branch == null) return Status(1, "Location not found");
			var rows = CompanyAssignments(user).Where(r => A(r, "OLID") == A(branch, "BranchLocationID") && (A(r, "AssignmentStatusID") == "6" || A(r, "RecoveredPending") == "1"))
				.Select(r => new { r, asset = PrimaryAsset(r) }).Where(p => p.asset != null && A(p.asset, "LotLocationID") == null).ToList();
			string YesNo(XElement x, string column) => Flag(x, column) == 1 ? "Yes" : "No";
			return Status(0, rows.Count + " Recovered Not In Inventory", Arr("RecoveredNotInInventoryItems", "LotRecoveredNotInInventoryItem", rows.Select(p => new object[] {
				Members(p.r, "AssignmentID", "AssignmentIdentity"), Members(p.asset, "AssetID", "Make", "Model", "Color"), E("Year", Int(p.asset, "AssetYear")),
				E("Vin", A(p.asset, "VIN")), E("PlateNumber", A(p.asset, "LicenseNumber")), E("Miles", Int(p.asset, "OdometerMileage")),
				E("ClientName", A(Lender(p.r), "CompanyName")), E("DebtorName", A(PrimaryDebtor(p.r), "FullName")),
				E("RecoveryDate", A(p.asset, "RecoveryDate") ?? ""), E("RecoveredBy", UserName(A(p.asset, "RecoveredByUsersID"))),
				E("RecoveryAddress1", A(p.asset, "RecoveryAddress1")), E("RecoveryAddress2", A(p.asset, "RecoveryAddress2")), E("RecoveryCity", A(p.asset, "RecoveryCity")),
				E("RecoveryState", A(p.asset, "RecoveryStateCode")), E("RecoveryZip", A(p.asset, "RecoveryZipCode")),
				E("HasKeys", YesNo(p.asset, "Keys")), E("Runs", YesNo(p.asset, "Runs")), E("HasPersonalProperty", A(p.asset, "PropertyInVehicle") ?? "Unknown") })));
		}
	}
}
