// Stand-in for the backend's notification web methods: new assignments, first updates due, client update requests, overdue assignments, urgent notes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		/// <summary>An active assignment with no update (nor assignment date) in this many days is overdue.</summary>
		const int OverdueDays = 7;

		/// <summary>The assignments a FindAssignmentAccessLevel reaches: 1 the company's, 2 the user's branch's, 3 the user's own; null for another level.</summary>
		IEnumerable<XElement> NotificationScope(XElement user, Args q)
		{
			switch (q?.Int("FindAssignmentAccessLevel"))
			{
				case 1: return CompanyAssignments(user);
				case 2: return CompanyAssignments(user).Where(r => A(r, "OLID") == A(user, "LocationID"));
				case 3: return CompanyAssignments(user).Where(r => A(r, "AdjusterUsersID") == A(user, "UserID"));
				default: return null;
			}
		}

		/// <summary>CountOnly=1: the count as StatusMessage. Else the list titled "N(label)"; none: code 1 "0(label)"; more than the max: code 2.</summary>
		static object NotificationReply(Args a, Args q, string label, string array, string itemType, IList<object> rows)
		{
			if (q.Int("CountOnly") == 1) return Status(0, rows.Count.ToString());
			if (rows.Count == 0) return Status(1, "0(" + label + ")");
			return Limited(a.Int("pintMaxNumberOfResults"), rows.Count + "(" + label + ")", array, itemType, rows);
		}

		/// <summary>A SearchItem of an assignment (its primary debtor, asset, home address, client); without <paramref name="search"/> only the members OverdueAssignmentNotificationItem shares.</summary>
		object NotificationItem(XElement r, bool search)
		{
			var debtor = PrimaryDebtor(r) ?? new XElement("Debtor");
			var asset = PrimaryAsset(r) ?? new XElement("Asset");
			var home = RowsOf("Addresses", r).FirstOrDefault(d => A(d, "AddressTypeID") == "1") ?? new XElement("Address");
			return new object[] {
				Members(r, "AssignmentID", "AssignmentIdentity", "OCID", "OLID", "AssignmentStatusID", "AssignmentTypeID", "ClientCompanyID", "ClientAccountNumber",
					"Priority", "AssignmentStatusDate", "LoanBalance"),
				E("InsertDate", A(r, "AssignmentDate")), E("DeleteFlag", false), E("Primary", 1), E("AssignmentUsersPrimary", 1),
				E("AssignmentStatusName", Lookup("AssignmentStatuses", "AssignmentStatusID", A(r, "AssignmentStatusID"), "AssignmentStatusName")),
				E("AssignmentTypeName", Lookup("AssignmentTypes", "AssignmentTypeID", A(r, "AssignmentTypeID"), "AssignmentTypeName")),
				E("BranchLocationName", Lookup("Branches", "BranchLocationID", A(r, "OLID"), "BranchLocationName")),
				E("CompanyName", A(Lender(r), "CompanyName")), E("LocationName", A(Lender(r), "LocationName")),
				Members(debtor, "FirstName", "LastName", "FullName", "DebtorTypeID"),
				Members(asset, "VIN", "Make", "Model", "AssetYear", "LicenseNumber", "ModelNumber", "SerialNumber", "RecoveryDate"),
				E("RecoveryUsersID", A(asset, "RecoveredByUsersID")),
				!search ? null : new object[] { Members(r, "ClosePending", "ClientHold", "RecoveredPending", "SpecialInstructions"), E("AssetColor", A(asset, "Color")),
					E("PrimaryDebtorHomeAddress1", A(home, "Address1")), E("PrimaryDebtorHomeAddress2", A(home, "Address2")), E("PrimaryDebtorAddressCity", A(home, "City")),
					E("PrimaryDebtorAddressState", A(home, "StateCode")), E("PrimaryDebtorAddressZip", A(home, "Zipcode")) } };
		}

		public object GetNewAssignmentNotificaitonsList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjNewAssignmentNotificationsRequest");
			var scope = NotificationScope(user, q);
			if (scope == null) return Status(1, "Find assignment access level is not valid");
			int offset = q.Int("TimeZoneOffSet");
			var userNow = DateTime.UtcNow.AddHours(offset);
			DateTime since;
			switch (q.Int("NewAssignmentListType"))
			{
				case 1: since = userNow.Date; break;
				case 2: since = userNow.AddHours(-24); break;
				case 3: since = userNow.AddDays(-7); break;
				case 4: since = userNow.AddMonths(-1); break;
				default: return Status(1, "New assignment list type is not valid");
			}
			since = since.AddHours(-offset);
			var rows = scope.Where(r => Utc(r, "AssignmentDate") >= since).OrderByDescending(r => Utc(r, "AssignmentDate")).Select(r => NotificationItem(r, true)).ToList();
			return NotificationReply(a, q, "New Assign", "NewAssignmentNotificaitonItem", "SearchItem", rows);
		}

		public object GetFirstUpdateNotificationsList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjFirstUpdateNotificationsRequest");
			var scope = NotificationScope(user, q);
			if (scope == null) return Status(1, "Find assignment access level is not valid");
			var rows = scope.Where(r => IsActive(r) && !RowsOf("Updates", r).Any()).OrderBy(r => Utc(r, "AssignmentDate")).Select(r => NotificationItem(r, true)).ToList();
			return NotificationReply(a, q, "First Updates", "FirstUpdateNotificationItem", "SearchItem", rows);
		}

		/// <summary>Assignments with a client update request that no update has followed yet.</summary>
		public object GetRequestedUpdateNotificationsList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjRequestedUpdatesNotificationsRequest");
			var scope = NotificationScope(user, q);
			if (scope == null) return Status(1, "Find assignment access level is not valid");
			var rows = scope.Where(r => store.Rows("ClientUpdateRequests").Any(c => A(c, "AssignmentID") == A(r, "AssignmentID")
					&& !RowsOf("Updates", r).Any(u => Utc(u, "InsertDate") > Utc(c, "InsertDate"))))
				.Select(r => NotificationItem(r, true)).ToList();
			return NotificationReply(a, q, "Update Requests", "RequestedUpdateNotificaitonItem", "SearchItem", rows);
		}

		/// <summary>Active assignments whose last update (or, without one, assignment date) is more than OverdueDays before the user's current date.</summary>
		public object GetOverdueAssignmentNotificationsList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjOverdueAssignmentsNotificationsRequest");
			var scope = NotificationScope(user, q);
			if (scope == null) return Status(1, "Find assignment access level is not valid");
			var now = (q.Date("UsersCurrentDate") ?? DateTime.Now).ToUniversalTime();
			var rows = scope.Where(IsActive).Select(r => new { r, last = UpdatesNewestFirst(r).FirstOrDefault() })
				.Select(p => new { p.r, p.last, days = (int)(now - (Utc(p.last, "InsertDate") ?? Utc(p.r, "AssignmentDate") ?? now)).TotalDays - OverdueDays })
				.Where(p => p.days > 0).OrderByDescending(p => p.days)
				.Select(p => (object)new object[] { NotificationItem(p.r, false), E("LastUpdateDate", A(p.last, "InsertDate") ?? ""), E("intDaysOverDue", p.days) }).ToList();
			return NotificationReply(a, q, "Overdue Assign", "OverdueAssignmentNotificationItem", "OverdueAssignmentNotificationItem", rows);
		}

		/// <summary>Unread urgent notes to the user on the assignments of its access level.</summary>
		public object GetUrgentNoteNotificationsList(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjUrgentNoteNotificationsRequest");
			var scope = NotificationScope(user, q)?.Select(r => A(r, "AssignmentID")).ToList();
			if (scope == null) return Status(1, "Find assignment access level is not valid");
			var rows = store.Rows("UrgentNotes").Where(n => A(n, "ToUsersID") == A(user, "UserID") && Flag(n, "Read") == 0 && scope.Contains(A(n, "AssignmentID")))
				.OrderByDescending(n => Utc(n, "InsertDate"))
				.Select(n => (object)new object[] { Members(n, "AssignmentIdentity", "AssignmentNotificationID", "ClientCompanyName", "FullNameFrom", "FullNameTo", "Note"),
					E("InsertDate", A(n, "InsertDate") ?? ""), E("LastUpdateDate", A(n, "LastUpdateDate") ?? "") }).ToList();
			return NotificationReply(a, q, "Urgent Notes", "UrgentNoteNotificaitonItem", "UrgentNoteItem", rows);
		}

		public object FlagUrgentNoteAsRead(Args a)
		{
			var user = User(a);
			var note = store.Find("UrgentNotes", "AssignmentNotificationID", a["pstrUrgentNoteID"]);
			if (note == null || A(note, "ToUsersID") != A(user, "UserID")) return Status(1, "Urgent note not found");
			if (Flag(note, "Read") == 1) return Status(1, "Urgent note is already marked as read");
			note.SetAttributeValue("Read", 1);
			note.SetAttributeValue("LastUpdateDate", Now());
			return Status(0, "Urgent note marked as read");
		}
	}
}
