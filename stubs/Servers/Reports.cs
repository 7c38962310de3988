// Stand-in for the backend's report web methods: condition report, asset recovery, voluntary surrender, personal property, and the lookups their screens load.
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
		/// <summary>The simple members an object parameter was sent with.</summary>
		static IEnumerable<XElement> Sent(Args o) => o.Sent.Where(e => !e.HasElements);

		/// <summary>An asset of one of the user's company's assignments.</summary>
		XElement CompanyAsset(XElement user, string id)
		{
			var x = store.Find("Assets", "AssetID", id);
			return x != null && FindAssignment(user, A(x, "AssignmentID")) != null ? x : null;
		}

		XElement AssignmentByIdentity(XElement user, string identity) => CompanyAssignments(user).FirstOrDefault(r => A(r, "AssignmentIdentity") == identity);

		XElement CompanyLot(XElement user, string id) =>
			store.Rows("LotLocations").FirstOrDefault(l => A(l, "CompanyLotLocationID") == id && A(l, "CompanyID") == A(user, "CompanyID"));

		object[] ListOf(Args a, string table, string array, string itemType)
		{
			User(a);
			var rows = store.Rows(table).ToList();
			if (rows.Count == 0) return Status(1, "No " + table + " are set up");
			return Status(0, "Success", Arr(array, itemType, rows.Select(r => Members(r))));
		}

		// Lookups of the condition report and asset recovery screens

		public object Get_ValidOdometerType(Args a) => ListOf(a, "OdometerTypes", "ValidOdometerTypes", "OdometerTypeItem");

		public object Get_ValidBodyType(Args a) => ListOf(a, "BodyTypes", "ValidBodyTypes", "BodyTypeItem");

		public object GetValidRecoveryAddressSourceItems(Args a) => ListOf(a, "RecoveryAddressSources", "RPMValidRecoveryAddressSourceItems", "RecoveryAddressSourceItem");

		/// <summary>Its reply type has no members (only the unused ActivityAssetRecovery asks).</summary>
		public object Get_ValidKeyStatuses(Args a)
		{
			User(a);
			return Status(0, "Success");
		}

		/// <summary>The police agencies to notify of recoveries near a branch; none: "0 Agencies".</summary>
		public object Get_NotificationAgencies(Args a)
		{
			var user = User(a);
			if (!IsBranch(user, a.Int("pintLocationID"))) return Status(1, "Location not found");
			var agencies = store.Rows("NotificationAgencies").Where(g => A(g, "lOLID") == a["pintLocationID"]).ToList();
			return Status(0, agencies.Count == 0 ? "0 Agencies" : agencies.Count + " Agencies", Arr("RPMNotificaitonAgencies", "NotificationAgencyItem", agencies.Select(g => Members(g))));
		}

		/// <summary>The assignment's delivery instructions, as the StatusMessage.</summary>
		public object GetDeliveryInstructions(Args a)
		{
			var r = FindAssignment(User(a), a["pstrAssignmentID"]);
			return r == null ? Status(1, "Assignment not found") : Status(0, A(r, "DeliveryInstructions") ?? "");
		}

		/// <summary>A company with the address and phones of its primary (first) branch.</summary>
		public object GetCompany(Args a)
		{
			User(a);
			var c = store.Find("Companies", "CompanyID", a.Obj("pobjCompanyRequest")?["CompanyID"]);
			var b = store.Rows("Branches").FirstOrDefault(x => c != null && A(x, "CompanyID") == A(c, "CompanyID"));
			if (b == null) return Status(1, "Company not found");
			return Status(0, "Success", Arr("RPMCompanyItem", "CompanyItem", new[] { new object[] {
				Members(c, "CompanyID", "CompanyTypeID"), E("CompanyName", A(c, "Name")), E("PrimaryLocationID", A(b, "BranchLocationID")),
				Members(b, "Address1", "Address2", "City", "StateCode"), E("Zipcode", A(b, "ZipCode")), E("MainAreaCode", A(b, "PhoneAreaCode")),
				E("MainPhoneNumber", A(b, "PhoneNumber")), E("FaxAreaCode", A(b, "FaxAreaCode")), E("FaxPhoneNumber", A(b, "FaxNumber")) } }));
		}

		// Condition report. Flags are kept as 0 / 255.

		static bool CrFlag(string member) => member == "Keys" || member == "FlatBed" || member == "CRDamage" || member == "Driveable" || member == "Towable"
			|| member.StartsWith("CREquipment") && member != "CREquipmentFloorMats";

		/// <summary>The report type (SupplimentItem30) of an asset: 20 car, 21 truck, 22 SUV, 23 van; -1: no condition report for its kind.</summary>
		static int CrAssetType(XElement asset)
		{
			switch (A(asset, "AssetTypeID"))
			{
				case "1": return 20;
				case "5": return A(asset, "BodyType") == "Pickup" ? 21 : A(asset, "BodyType") == "Van" ? 23 : 22;
				default: return -1;
			}
		}

		/// <summary>The stored report, else ("0 Condition Reports") one started from the asset.</summary>
		public object GetConditionReportCarTruckNew(Args a)
		{
			var asset = CompanyAsset(User(a), a["pstrAssetID"]);
			if (asset == null || A(asset, "AssignmentID") != a["pstrAssignmentID"]) return Status(1, "Asset not found");
			var cr = store.Find("ConditionReports", "AssetID", A(asset, "AssetID"));
			var item = cr != null ? Members(cr).ToArray<object>() : new object[] {
				Members(asset, "BodyType", "Color", "LicenseStateID", "OdometerTypeID", "Runs"), E("LicencseNumber", A(asset, "LicenseNumber")), E("LicenseCountryID", 1),
				E("OdometerMilage", A(asset, "OdometerMileage")), E("Keys", A(asset, "Keys") == "true" ? 255 : 0), E("SupplimentItem30", CrAssetType(asset)) };
			return Status(0, cr == null ? "0 Condition Reports" : "1 Condition Reports", new XElement(T + "RPMConditionReportItem", item), new XElement(T + "SYRELINConditionReportItem", item));
		}

		public object ConditionReportCarTruckNewSave(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjConditionReportRequest");
			var asset = CompanyAsset(user, q?["AssetID"]);
			if (asset == null || A(asset, "AssignmentID") != q["AssignmentID"]) return Status(1, "Asset not found");
			var cr = store.Find("ConditionReports", "AssetID", A(asset, "AssetID"));
			if (!string.IsNullOrEmpty(A(cr, "CRFormComplete"))) return Status(1, "Condition report already completed - Cannot be Modified");
			if (q.Int("SupplimentItem30") < 20 || q.Int("SupplimentItem30") > 23) return Status(1, "Asset type is a required field");
			if (A(Lender(FindAssignment(user, q["AssignmentID"])), "CompanyRestrictionType") == "16" && ((q.Num("SupplimentItem43") ?? 0) <= 0 || (q.Num("SupplimentItem44") ?? 0) <= 0))
				return Status(1, "Storage and repo fees are required for this client and must be greater than 0");
			cr = cr ?? store.Add("ConditionReports", new XElement("ConditionReport", new XAttribute("CreatedBy", A(user, "UserName"))));
			foreach (var f in Sent(q)) cr.SetAttributeValue(f.Name.LocalName, CrFlag(f.Name.LocalName) && f.Value == "1" ? "255" : f.Value);
			cr.SetAttributeValue("LastUpdateDate", Now());
			return Status(0, string.IsNullOrEmpty(q["CRFormComplete"]) ? "Condition Report Saved" : "Condition Report Completed");
		}

		// Asset recovery

		/// <summary>The stored report, else ("Asset Recovery Not Found") one started from the asset, keys and runs not set.</summary>
		public object GetAssetRecoveryInformation(Args a)
		{
			var asset = CompanyAsset(User(a), a["pstrAssetID"]);
			if (asset == null) return Status(1, "Asset Not Found");
			var ar = store.Find("AssetRecoveries", "AssetID", A(asset, "AssetID"));
			if (ar != null) return Status(0, "Success", new XElement(T + "AssetRecoveryItem", Members(ar)));
			return Status(0, "Asset Recovery Not Found", new XElement(T + "AssetRecoveryItem", Members(asset, "AssetID", "AssignmentID", "BodyType", "Color", "LicenseStateID", "OdometerTypeID"),
				E("LicensePlateNumber", A(asset, "LicenseNumber")), E("Mileage", A(asset, "OdometerMileage")), E("KeysStatus", A(asset, "KeyStatusID")),
				E("LicenseCountryID", 1), E("HasKeys", -1), E("Runs", -1)));
		}

		public object AssetRecoveryFull(Args a) => Recover(a, true);

		public object AssetPendingRecovery(Args a) => Recover(a, false);

		static readonly Dictionary<string, string> propertyInVehicleNames = new Dictionary<string, string> { ["0"] = "No", ["1"] = "Yes/Unknown", ["2"] = "Debtor Removed" };

		/// <summary>Stores the report (RecoveryDate: the local time sent, in UTC) and marks the asset and assignment recovered, or recovery pending.</summary>
		object Recover(Args a, bool complete)
		{
			var user = User(a);
			var q = a.Obj("pobjRecoverAssetRequest");
			var asset = CompanyAsset(user, q?["AssetID"]);
			if (asset == null) return Status(1, "Asset Not Found");
			var r = FindAssignment(user, A(asset, "AssignmentID"));
			var ar = store.Find("AssetRecoveries", "AssetID", A(asset, "AssetID"));
			if (!string.IsNullOrEmpty(A(ar, "CompletedRecoveryDate"))) return Status(1, "Asset recovery already completed - Cannot be Modified");
			if (A(r, "AssignmentStatusID") != "2" && A(r, "AssignmentStatusID") != "3" && A(r, "RecoveredPending") != "1") return Status(1, "Assignment is not in a recoverable status");
			if (A(r, "ClientHold") == "1") return Status(1, "Assignment has a client hold and cannot be recovered at this time");
			if (A(r, "ClosePending") == "1") return Status(1, "Assignment is pending close and cannot be recovered at this time");
			var agent = CompanyUser(user, q["RecoveryUsersID"]);
			if (agent == null) return Status(1, "Recovery agent required");
			if (!DateTime.TryParseExact(q["RecoveryDate"], new[] { "M/d/yyyy H:m:s", "M/d/yyyy H:m" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var local))
				return Status(1, "Recovery date required");
			var when = DateTime.SpecifyKind(local.AddHours(-q.Int("TimeZoneOffset")), DateTimeKind.Utc);
			if (when > DateTime.UtcNow.AddMinutes(5)) return Status(1, "Recovery date/time cannot be in the future");
			if (CompanyLot(user, q["CompanyLotID"]) == null) return Status(1, "Storage lot required");
			if (string.IsNullOrWhiteSpace(q["RecoveryAddress1"]) || string.IsNullOrWhiteSpace(q["RecoveryCity"])) return Status(1, "Recovery address required");
			var state = store.Find("States", "StateID", q["RecoveryStateID"]);
			if (state == null) return Status(1, "Recovery address state required");
			ar = ar ?? store.Add("AssetRecoveries", new XElement("AssetRecovery", new XAttribute("RecoveryAgentName", A(user, "UserName"))));
			foreach (var f in Sent(q)) ar.SetAttributeValue(f.Name.LocalName, f.Value);
			var date = XmlConvert.ToString(when, XmlDateTimeSerializationMode.Utc);
			ar.SetAttributeValue("RecoveryDate", date);
			if (complete) ar.SetAttributeValue("CompletedRecoveryDate", Now());
			foreach (var c in new[] { "RecoveryAddress1", "RecoveryAddress2", "RecoveryCity", "RecoveryZipCode" }) asset.SetAttributeValue(c, q[c]);
			asset.SetAttributeValue("RecoveryStateCode", A(state, "StateCode"));
			asset.SetAttributeValue("RecoveryDate", date);
			asset.SetAttributeValue("RecoveredByUsersID", A(agent, "UserID"));
			asset.SetAttributeValue("Keys", q.Int("HasKeys") == 1 ? "true" : "false");
			asset.SetAttributeValue("Runs", q.Int("Runs") == 1 ? "1" : "0");
			asset.SetAttributeValue("PropertyInVehicle", propertyInVehicleNames.TryGetValue(q["PropertyInVehicle"] ?? "", out var pp) ? pp : "Unknown");
			asset.SetAttributeValue("AssetStatusID", 2);
			asset.SetAttributeValue("AssetStatusName", "Recovered");
			r.SetAttributeValue("RecoveryDate", date);
			r.SetAttributeValue("RecoveryUsersID", A(agent, "UserID"));
			r.SetAttributeValue("RecoveredPending", complete ? 0 : 1);
			if (complete) SetStatus(r, 6);
			return Status(0, complete ? "Asset Recovery Complete" : "Asset Recovery Pending");
		}

		// Voluntary surrender: the form; the signature follows as attachment type 1009.

		public object SaveVoluntarySurrenderForm(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjVoluntarySurrenderItem");
			var asset = CompanyAsset(user, q?["AssetID"]);
			if (asset == null || A(asset, "AssignmentID") != q["AssignmentID"]) return Status(1, "Asset not found");
			if (A(FindAssignment(user, q["AssignmentID"]), "AssignmentTypeID") != "2") return Status(1, "Assignment type does not allow voluntary recovery");
			if (store.Rows("VoluntarySurrenders").Any(v => A(v, "AssetID") == A(asset, "AssetID"))) return Status(1, "Vol Surrender already completed for Asset");
			store.Add("VoluntarySurrenders", new XElement("VoluntarySurrender",
				Sent(q).Where(f => f.Name.LocalName != "AssetVoluntarySurrenderID" && f.Name.LocalName != "VSCFormComplete").Select(f => new XAttribute(f.Name.LocalName, f.Value)),
				new XAttribute("AssetVoluntarySurrenderID", NextKey("VoluntarySurrenders", "AssetVoluntarySurrenderID", "vs")),
				new XAttribute("VSCFormComplete", Now()), new XAttribute("InsertID", A(user, "UserName"))));
			return Status(0, "Voluntary Surrender Form Saved");
		}

		// Personal property

		public object GetValidPersonalPropertyStatuses(Args a)
		{
			User(a);
			var statuses = store.Rows("PersonalPropertyStatuses").Where(s => !a.Bool("isRecovered") || A(s, "Recovered") == "1").ToList();
			if (statuses.Count == 0) return Status(1, "No personal property statuses are set up");
			return Status(0, "Success", Arr("RPMPersonalPropertyStatuses", "PersonalPropertyStatusItem", statuses.Select(s => Members(s, "PersonalPropertyStatusID", "PersonalPropertyStatusName"))));
		}

		IEnumerable<XElement> PickList(XElement user) => store.Rows("PersonalPropertyTypes").Where(t => A(t, "CompanyID") == A(user, "CompanyID"));

		XElement PickListItem(XElement user, string name) =>
			PickList(user).FirstOrDefault(t => string.Equals(A(t, "PersonalPropertyTypeName"), name, StringComparison.OrdinalIgnoreCase));

		public object Get_CompanyPersonalPropertyPickList(Args a)
		{
			var items = PickList(User(a)).OrderBy(t => A(t, "PersonalPropertyTypeName")).ToList();
			return Status(0, items.Count + " Items", Arr("PersonalPropertyPickList", "PersonalPropertyItem", items.Select(t => Members(t, "ValidPersonalPropertyTypeID", "PersonalPropertyTypeName", "QuantityDefault"))));
		}

		public object Save_CompanyPersonalPropertyPickListItem(Args a)
		{
			var user = User(a);
			var name = (a["pstrPersonalPropertyTypeName"] ?? "").Trim();
			if (name == "") return Status(1, "A property item name must be entered");
			if (PickListItem(user, name) != null) return Status(1, "'" + name + "' is already on the pick list");
			store.Add("PersonalPropertyTypes", new XElement("PersonalPropertyType", new XAttribute("ValidPersonalPropertyTypeID", store.NextId("PersonalPropertyTypes", "ValidPersonalPropertyTypeID")),
				new XAttribute("PersonalPropertyTypeName", name), new XAttribute("QuantityDefault", 1), new XAttribute("CompanyID", A(user, "CompanyID"))));
			return Status(0, "'" + name + "' added to the pick list");
		}

		public object Update_CompanyPersonalPropertyPickListItem(Args a)
		{
			var user = User(a);
			var item = PickList(user).FirstOrDefault(t => A(t, "ValidPersonalPropertyTypeID") == a["pintValidPersonalPropertyTypeID"]);
			if (item == null) return Status(1, "Pick list item not found");
			var name = (a["pstrPersonalPropertyTypeName"] ?? "").Trim();
			if (name == "") return Status(1, "A property item name must be entered");
			var same = PickListItem(user, name);
			if (same != null && same != item) return Status(1, "'" + name + "' is already on the pick list");
			item.SetAttributeValue("PersonalPropertyTypeName", name);
			return Status(0, "Pick list item renamed to '" + name + "'");
		}

		/// <summary>The assignment's report and its items; none yet: an empty report ("No Existing Personal Property Found").</summary>
		public object Get_PersonalProperty_Report(Args a)
		{
			var r = AssignmentByIdentity(User(a), a["pintAssignmentIdentity"]);
			if (r == null) return Status(1, "Assignment not found");
			var pp = store.Find("PersonalPropertyReports", "AssignmentID", A(r, "AssignmentID"));
			if (pp == null) return Status(0, "No Existing Personal Property Found", Arr("ExistingPersonalProperty", "ExistingPersonalPropertyItem", new[] { E("PPContainers", 0) }), E("PPCompleted", 0));
			return Status(0, "Success",
				Arr("ExistingPersonalProperty", "ExistingPersonalPropertyItem", new[] { Members(pp, "LocationID", "PPContainers", "PPNote", "PPStatusID", "PPStorageDate", "StorageLocation") }),
				Arr("PersonalPropertyItems", "PersonalPropertyReportItem", pp.Elements().Select(i => Members(i))), E("PPCompleted", string.IsNullOrEmpty(A(pp, "CompletedDate")) ? 0 : 1));
		}

		/// <summary>Saves (pstrCompletedDate empty) or completes the report of a recovered assignment; pstrParam11..20 and pintParam12 are unused.</summary>
		public object Save_PersonalProperty_Report(Args a)
		{
			var user = User(a);
			var r = AssignmentByIdentity(user, a["pintAssignmentIdentity"]);
			if (r == null) return Status(1, "Assignment not found");
			if (A(r, "AssignmentStatusID") != "6") return Status(1, "Assignment must be in recovered status to create a personal property report.");
			var pp = store.Find("PersonalPropertyReports", "AssignmentID", A(r, "AssignmentID"));
			if (!string.IsNullOrEmpty(A(pp, "CompletedDate"))) return Status(1, "PP is in Complete Status and Cannot be Modified from Repo Ninja");
			if (store.Find("PersonalPropertyStatuses", "PersonalPropertyStatusID", a["pintPPStatusID"]) == null) return Status(1, "Personal property status is required");
			if (CompanyLot(user, a["pintLocationID"]) == null) return Status(1, "Storage location is required");
			if (!DateTime.TryParse(a["pstrPPStorageDate"], out _)) return Status(1, "Storage date is a required field");
			if (a.Int("pintPPContainers") < 0) return Status(1, "Number of containers cannot be negative");
			var items = a.Items("pobjPersonalPropertyItems").ToList();
			if (items.Any(i => string.IsNullOrWhiteSpace(i["PersonalPropertyTypeName"]) || i.Int("QuantityDefault") < 1)) return Status(1, "Each property item needs a name and a quantity of at least 1");
			pp?.Remove();
			store.Add("PersonalPropertyReports", new XElement("PersonalPropertyReport", new XAttribute("AssignmentID", A(r, "AssignmentID")),
				new XAttribute("HasPersonalProperty", a.Int("pbytHasPersonalProperty")), new XAttribute("CompletedDate", a["pstrCompletedDate"] ?? ""),
				new XAttribute("PPStatusID", a["pintPPStatusID"]), new XAttribute("StorageLocation", a["pstrStorageLocation"] ?? ""), new XAttribute("PPStorageDate", a["pstrPPStorageDate"]),
				new XAttribute("LocationID", a["pintLocationID"]), new XAttribute("PPContainers", a.Int("pintPPContainers")), new XAttribute("PPNote", a["pstrPPNote"] ?? ""),
				new XAttribute("InsertID", A(user, "UserName")), new XAttribute("InsertDate", Now()),
				items.Select(i => new XElement("Item", new XAttribute("PersonalPropertyTypeName", i["PersonalPropertyTypeName"].Trim()), new XAttribute("Quantity", i.Int("QuantityDefault"))))));
			return Status(0, string.IsNullOrEmpty(a["pstrCompletedDate"]) ? "Personal Property Report Saved" : "Personal Property Report Completed");
		}
	}
}
