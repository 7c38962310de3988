// Stand-in for the backend's session web methods: sign-in, password reset, menu, agreements, PIN and lock screen, and the push registration, session check and location reports of the app's background services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		public object UserLoginOKTA(Args a)
		{
			var claims = server.ReadIdToken(a["pstrIdentityToken"]);
			if (claims == null || (string)claims["sub"] != a["pstrOktaUserID"]) return Status(1, "Okta identity token is not valid");
			var user = store.Find("Users", "OktaID", a["pstrOktaUserID"]);
			if (user == null) return Status(1, "No user is set up for this Okta account");
			// An admin challenge is only passed with the admin's password (UserLoginNew).
			return Login(user, false, a["pstrDeviceID"]);
		}

		public object UserLoginNew(Args a)
		{
			var user = store.Find("Users", "UserLoginID", a["pstrLoginID"]);
			if (user == null || !string.Equals((string)user.Attribute("PasswordSha1"), a["pstrPassword"], StringComparison.OrdinalIgnoreCase))
				return Status(1, "Invalid login or password");
			bool challenge = a.Bool("pblnAdminChallenge");
			if (challenge && (int?)user.Attribute("CalmetecAdmin") != 1) return Status(1, "Admin challenge failed: not an administrator login");
			return Login(user, challenge, a["pstrDeviceID"]);
		}

		/// <summary>The lock screen's full-credential check: UserLoginNew without a device.</summary>
		public object UserLogin(Args a) => UserLoginNew(a);

		/// <summary>
		/// CalmetecAdmin in the reply: 1 = administrator still to pass the admin challenge (the app keeps no session),
		/// 2 = administrator who passed it (no agreement or PIN asked), 0 = any other user.
		/// </summary>
		object Login(XElement user, bool adminPassed, string deviceId)
		{
			bool admin = (int?)user.Attribute("CalmetecAdmin") == 1;
			if (admin && !adminPassed) return Status(0, "Admin Challenge", E("CalmetecAdmin", 1));
			var company = store.Find("Companies", "CompanyID", (string)user.Attribute("CompanyID"));
			if ((string)company?.Attribute("Billing") != "Paid") return Status(1, "Billing Error: User is not Authorized To use TelroTia");
			if ((bool?)user.Attribute("PasswordExpired") == true)
				return Status(4, "Password Expired", E("LoginToken", store.NewSession(user, deviceId, true).Token));

			var session = store.NewSession(user, deviceId, false);
			var accepted = Words(user, "AcceptedAgreements");
			var agreement = store.Rows("Agreements").FirstOrDefault(g => !accepted.Contains((string)g.Attribute("AgreementID")));
			bool pushRegistered = store.Rows("PushRegistrations").Any(p => (string)p.Attribute("UserID") == (string)user.Attribute("UserID") && (string)p.Attribute("DeviceID") == deviceId);
			return Status(0, "Success",
				Members(user, "UserID", "UserLoginID", "UserName", "UserEmail", "CompanyID", "LocationID", "UserTypeID"),
				E("CompanyTypeID", (string)company?.Attribute("CompanyTypeID")),
				E("LoginToken", session.Token),
				E("CalmetecAdmin", admin ? 2 : 0),
				E("NinjaUserPin", (string)user.Attribute("Pin") ?? ""),
				E("IsRegistedForPush", pushRegistered ? 2 : 1),
				E("RequireAgreement", agreement != null),
				agreement == null ? null : Members(agreement, "AgreementID", "AgreementURL"));
		}

		static HashSet<string> Words(XElement row, string column) =>
			new HashSet<string>(((string)row?.Attribute(column) ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

		public object PasswordReset(Args a)
		{
			var s = store.FindSession(a["pstrUserToken"]) ?? throw new InvalidSession();
			var sha = (a["pstrPassword"] ?? "").ToUpperInvariant();
			if (sha.Length != 40) return Status(1, "Password is not valid");
			if (sha == ((string)s.User.Attribute("PasswordSha1")).ToUpperInvariant()) return Status(1, "The new password must differ from the old password");
			s.User.SetAttributeValue("PasswordSha1", sha);
			s.User.SetAttributeValue("PasswordExpired", "false");
			if (s.ResetOnly) store.Sessions.Remove(s.Token);
			return Status(0, "Password changed. Please sign in with the new password.");
		}

		/// <summary>The menu items (main-menu tiles, action items) the user's role grants.</summary>
		public object GetMenuItems(Args a)
		{
			var granted = Words(store.Find("Roles", "Name", (string)User(a).Attribute("Role")), "MenuItems");
			var items = store.Rows("MenuItems").Where(m => granted.Contains((string)m.Attribute("MenuItemID"))).ToList();
			if (items.Count == 0) return Status(1, "No menu items are set up for this user's role");
			return Status(0, "Success", Arr("RPMMenuItem", "MenuItem", items.Select(m => Members(m))));
		}

		public object Accept_User_Agreement(Args a)
		{
			var user = User(a);
			var agreement = store.Find("Agreements", "AgreementID", a["pstrAgreementID"]);
			if (agreement == null) return Status(1, "Agreement not found");
			var accepted = Words(user, "AcceptedAgreements");
			accepted.Add((string)agreement.Attribute("AgreementID"));
			user.SetAttributeValue("AcceptedAgreements", string.Join(" ", accepted));
			return Status(0, "Agreement accepted");
		}

		public object AddOrUpdateUserPin(Args a)
		{
			var user = User(a);
			var pin = a["pstrUserPin"] ?? "";
			if (pin.Length != 4 || !pin.All(char.IsDigit)) return Status(1, "Pin must be 4 numbers");
			user.SetAttributeValue("Pin", pin);
			return Status(0, "Pin saved");
		}

		public object ValidateUserPin(Args a)
		{
			var pin = (string)User(a).Attribute("Pin");
			if (string.IsNullOrEmpty(pin)) return Status(1, "No pin is set up for this user");
			return pin == a["pstrUserPin"] ? Status(0, "Pin valid") : Status(1, "Invalid pin");
		}

		/// <summary>Is the user this push registration belongs to signed in? 0 yes, 1 no.</summary>
		public object CheckSessionStatus(Args a)
		{
			var reg = store.Find("PushRegistrations", "RegistrationID", a["pstrRegistrationID"]);
			if (reg == null) return Status(1, "Device is not registered");
			bool live = store.Sessions.Values.Any(s => !s.ResetOnly && s.Expires > DateTime.UtcNow && (string)s.User.Attribute("UserID") == (string)reg.Attribute("UserID"));
			return live ? Status(0, "Session active") : Status(1, "Session not active");
		}

		public object RegisterForPushNotifications(Args a)
		{
			var user = User(a);
			var req = a.Obj("pobjPushNotificationRegistrationRequest");
			if (string.IsNullOrEmpty(req?["RegistrationID"])) return Status(1, "Registration id is required");
			var row = store.Rows("PushRegistrations").FirstOrDefault(p => (string)p.Attribute("UserID") == (string)user.Attribute("UserID") && (string)p.Attribute("DeviceID") == req["DeviceID"])
				?? store.Add("PushRegistrations", new XElement("PushRegistration", new XAttribute("UserID", (string)user.Attribute("UserID")), new XAttribute("DeviceID", req["DeviceID"] ?? "")));
			row.SetAttributeValue("DeviceMake", req.Int("DeviceMake"));
			row.SetAttributeValue("RegistrationID", req["RegistrationID"]);
			return Status(0, "Device registered");
		}

		public object UpdateUsersLocation(Args a)
		{
			var user = User(a);
			var loc = a.Obj("pobjUserLocationItem");
			double? lat = loc?.Num("Latitude"), lng = loc?.Num("Longitude");
			if (lat == null || lng == null || Math.Abs(lat.Value) > 90 || Math.Abs(lng.Value) > 180) return Status(1, "Location is not valid");
			store.Add("UserLocations", new XElement("UserLocation", new XAttribute("UserID", (string)user.Attribute("UserID")),
				new XAttribute("Latitude", lat), new XAttribute("Longitude", lng), new XAttribute("Speed", loc["Speed"] ?? "0"),
				new XAttribute("Heading", loc["Heading"] ?? "0"), new XAttribute("Time", DateTime.UtcNow)));
			return Status(0, "Location updated");
		}
	}
}
