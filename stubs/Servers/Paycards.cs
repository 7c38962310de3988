// Stand-in for the backend's paycard web methods: paycards of an assignment, their line items and service fees.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		static decimal Dec(XElement row, string column) => decimal.TryParse(A(row, column), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;

		/// <summary>A line's total: its fee (the adjusted fee when set) for each billed unit (quantity less free quantity).</summary>
		static decimal LineTotal(XElement l) => (Dec(l, "AdjustedServiceFee") > 0 ? Dec(l, "AdjustedServiceFee") : Dec(l, "ServiceFee")) * (Dec(l, "ServiceQty") - Dec(l, "ServiceFreeQty"));

		/// <summary>The paycard with the id, if its assignment belongs to the user's company.</summary>
		XElement FindPaycard(XElement user, string id)
		{
			var p = store.Find("Paycards", "PaycardID", id);
			return p != null && FindAssignment(user, A(p, "AssignmentID")) != null ? p : null;
		}

		object[] PaycardItem(XElement p) => new object[] {
			Members(p, "PaycardID", "OCID", "ORID", "OLID", "AssignmentID", "PaycardNumber", "PaycardToCompanyID", "PaycardToLocation", "PaycardToUserID", "PaycardStatusID",
				"PaycardParagraph", "Submitted", "SubmittedID", "SubmittedDate", "ApprovedID", "ApprovedDate"),
			E("PaycardAmount", store.Rows("PaycardLineItems").Where(l => A(l, "PaycardID") == A(p, "PaycardID")).Sum(LineTotal)),
			E("FullNameUserTo", UserName(A(p, "PaycardToUserID"))), E("FullNameSubmittedBy", UserName(A(p, "SubmittedID"))), E("FullNameApprovedBy", UserName(A(p, "ApprovedID"))) };

		/// <summary>By paycard id (pstrPaycardID), else ("All") the paycards of the assignment; StatusMessage "Success" or "0 Paycards".</summary>
		public object Get_AssignmentsPaycard(Args a)
		{
			var user = User(a);
			var paycards = store.Rows("Paycards").ToList();
			if (!string.IsNullOrEmpty(a["pstrPaycardID"]) && a["pstrPaycardID"] != "All") paycards = paycards.Where(p => A(p, "PaycardID") == a["pstrPaycardID"] && FindPaycard(user, a["pstrPaycardID"]) != null).ToList();
			else if (FindAssignment(user, a["pstrAssignmentID"]) == null) return Status(1, "Assignment not found");
			else paycards = paycards.Where(p => A(p, "AssignmentID") == a["pstrAssignmentID"]).ToList();
			return Status(0, paycards.Count == 0 ? "0 Paycards" : "Success", Arr("Paycards", "PaycardItem", paycards.Select(PaycardItem)));
		}

		public object Get_PaycardDetail(Args a)
		{
			var p = FindPaycard(User(a), a["pstrPaycardID"]);
			if (p == null) return Status(1, "Paycard not found");
			return Status(0, "Success", Arr("Paycards", "PaycardItem", new[] { PaycardItem(p) }));
		}

		public object Get_PaycardLineItems(Args a)
		{
			var p = FindPaycard(User(a), a["pstrPaycardID"]);
			if (p == null) return Status(1, "Paycard not found");
			var lines = store.Rows("PaycardLineItems").Where(l => A(l, "PaycardID") == A(p, "PaycardID")).ToList();
			return Status(0, lines.Count == 0 ? "0 Line Items" : "Success", Arr("PaycardLineItems", "PaycardLineItemWS", lines.Select(l => new object[] {
				Members(l, "PaycardLineItemID", "PaycardID", "PaycardServiceTypeName", "ServiceQty", "ServiceUnit", "ServiceFee", "ServiceFreeQty", "AdjustedFee",
					"AdjustedServiceFee", "ServiceParagraph", "AuthorizedByUserName", "AuthorizedDate"),
				Members(p, "OCID", "ORID", "OLID"), E("ServiceTotal", LineTotal(l).ToString("0.00", CultureInfo.InvariantCulture)) })));
		}

		public object AddPaycard(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjPaycardItem");
			var r = FindAssignment(user, q?["AssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var to = CompanyUser(user, q.Int("PaycardToUserID"));
			if (to == null) return Status(1, "Pay to user must be selected");
			store.Add("Paycards", new XElement("Paycard", new XAttribute("PaycardID", NextKey("Paycards", "PaycardID", "pc")), new XAttribute("AssignmentID", A(r, "AssignmentID")),
				new XAttribute("OCID", A(r, "OCID")), new XAttribute("ORID", A(r, "OCID")), new XAttribute("OLID", A(r, "OLID")),
				new XAttribute("PaycardNumber", "PC-" + A(r, "AssignmentIdentity") + "-" + (RowsOf("Paycards", r).Count() + 1)),
				new XAttribute("PaycardToCompanyID", A(to, "CompanyID")), new XAttribute("PaycardToLocation", A(to, "LocationID")), new XAttribute("PaycardToUserID", A(to, "UserID")),
				new XAttribute("PaycardStatusID", 1), new XAttribute("PaycardParagraph", q["PaycardParagraph"] ?? ""), new XAttribute("Submitted", 0), new XAttribute("InsertDate", Now())));
			return Status(0, "Paycard Added");
		}

		public object SubmitPaycard(Args a)
		{
			var user = User(a);
			var p = FindPaycard(user, a.Obj("pobjPaycardItem")?["PaycardID"]);
			if (p == null) return Status(1, "Paycard not found");
			if (A(p, "PaycardStatusID") != "1") return Status(1, "Paycard has already been submitted");
			if (!store.Rows("PaycardLineItems").Any(l => A(l, "PaycardID") == A(p, "PaycardID"))) return Status(1, "A paycard needs at least one line item to be submitted");
			p.SetAttributeValue("PaycardStatusID", 2);
			p.SetAttributeValue("Submitted", 1);
			p.SetAttributeValue("SubmittedID", A(user, "UserID"));
			p.SetAttributeValue("SubmittedDate", Now());
			return Status(0, "Paycard Submitted");
		}

		public object DeletePayCardLineItem(Args a)
		{
			var user = User(a);
			var line = store.Find("PaycardLineItems", "PaycardLineItemID", a["pstrPaycardLineItemID"]);
			var p = line == null ? null : FindPaycard(user, A(line, "PaycardID"));
			if (p == null) return Status(1, "Line item not found");
			if (A(p, "PaycardStatusID") != "1") return Status(1, "Line items of a submitted paycard cannot be deleted");
			line.Remove();
			return Status(0, "Line Item Deleted");
		}

		/// <summary>The fee of each service type for the user: the user's own fee where set (AdjusterID), else the company's.</summary>
		public object Get_ServiceFees(Args a)
		{
			var user = User(a);
			var to = CompanyUser(user, a["pstrUsersID"]);
			if (to == null) return Status(1, "User not found");
			var fees = store.Rows("ServiceFees").Where(f => A(f, "OCID") == A(user, "CompanyID") && (A(f, "AdjusterID") == "0" || A(f, "AdjusterID") == A(to, "UserID")))
				.GroupBy(f => A(f, "PaycardServiceTypeID")).Select(g => g.OrderByDescending(f => A(f, "AdjusterID") != "0").First()).ToList();
			if (fees.Count == 0) return Status(1, "No service fees are set up");
			return Status(0, "Success", Arr("ServiceFees", "ServiceFeeItem", fees.Select(f => Members(f))));
		}

		public object AddPaycardLineItem(Args a)
		{
			var user = User(a);
			var q = a.Obj("pobjPaycardLineItem");
			var p = FindPaycard(user, q?["PaycardID"]);
			if (p == null) return Status(1, "Paycard not found");
			if (A(p, "PaycardStatusID") != "1") return Status(1, "Paycard has already been submitted");
			var fee = store.Rows("ServiceFees").Where(f => A(f, "OCID") == A(user, "CompanyID") && A(f, "PaycardServiceTypeName") == q["PaycardServiceTypeName"]
				&& (A(f, "AdjusterID") == "0" || A(f, "AdjusterID") == A(p, "PaycardToUserID"))).OrderByDescending(f => A(f, "AdjusterID") != "0").FirstOrDefault();
			if (fee == null) return Status(1, "A service fee must be selected");
			int qty = q.Int("ServiceQty"), free = q.Int("ServiceFreeQty");
			decimal adjusted = (decimal)(q.Num("AdjustedServiceFee") ?? 0);
			if (qty < 0 || free < 0 || adjusted < 0) return Status(1, "Quantities and fees may not be negative");
			if (qty - free < 1) return Status(1, "A line item must have at least 1 unit set to be billed for");
			if (adjusted > 0 && string.IsNullOrEmpty(q["AuthorizedByUserName"])) return Status(1, "An approver must be selected for an adjusted fee to be processed");
			store.Add("PaycardLineItems", new XElement("PaycardLineItem", new XAttribute("PaycardLineItemID", NextKey("PaycardLineItems", "PaycardLineItemID", "pl")),
				new XAttribute("PaycardID", A(p, "PaycardID")), new XAttribute("PaycardServiceTypeID", A(fee, "PaycardServiceTypeID")), new XAttribute("PaycardServiceTypeName", A(fee, "PaycardServiceTypeName")),
				new XAttribute("ServiceQty", qty), new XAttribute("ServiceUnit", A(fee, "ServiceUnitName")), new XAttribute("ServiceFee", A(fee, "ServiceFee")), new XAttribute("ServiceFreeQty", free),
				new XAttribute("AdjustedFee", adjusted > 0 ? 1 : 0), new XAttribute("AdjustedServiceFee", adjusted.ToString(CultureInfo.InvariantCulture)),
				new XAttribute("ServiceParagraph", q["ServiceParagraph"] ?? ""), new XAttribute("AuthorizedByUserName", adjusted > 0 ? q["AuthorizedByUserName"] : ""),
				new XAttribute("AuthorizedDate", adjusted > 0 ? DateTime.UtcNow.AddHours(a.Int("pintTimeZoneOffSet")).ToString("yyyy-MM-ddTHH:mm:ss") : "")));
			return Status(0, "Line Item Added");
		}
	}
}
