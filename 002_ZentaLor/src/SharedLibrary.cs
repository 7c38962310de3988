/*
 * Holds process-wide Android application state as static members, so any activity or service can
 * read and change it without passing objects around. It keeps the login and session identity, user
 * menu, location readings, lock-screen flags, photo and search context, and push-notification
 * data, along with fixed location and timing values. Nothing here synchronizes access, and nothing
 * resets values automatically; they persist until code assigns them again.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;
using ZentaLor.RepoMobileWS;
using Android.Gms.Maps.Model;
using Android.Graphics;
using System.Net.NetworkInformation;
using System.IdentityModel.Tokens.Jwt;
using System.Web.Services.Description;
using System.Xml.Serialization;
using ZentaLor;
using ZentaLor.Classes;

namespace ZentaLor
{
    partial class SharedLibrary : Application
    {
        /// <summary>
        /// Xamarin.Android uses this (IntPtr, JniHandleOwnership) signature to wrap the Java-side
        /// Application object; it passes both arguments to the base class and does nothing else.
        /// </summary>
        public SharedLibrary(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public static string OktaUserID { get; set; }
        public static AuthorizationResult OktaAuthDetails { get; set; }

        /// <summary>
        /// A public field rather than a property, so it reads 0 until some code assigns it.
        /// </summary>
        public static int findAssignmentAccessLevel;

        public static int intCalmetecAdmin {get; set;}
        /// <summary>
        /// Properties without initializers start at their type defaults: strings and objects are
        /// null, ints are 0 and bools are false, so code reading them before login sees those
        /// values.
        /// </summary>
        public static string strUserToken { get; set; }
        public static int intCompanyID { get; set; }
        public static int intLocationID { get; set; }
        public static int intUserTypeID { get; set; }
        public static int intCompanyTypeID { get; set; }
        public static int intUserID { get; set; }
        public static string strUserName { get; set; }
        public static string strPassword { get; set; }
        public static MenuItem[] objUserMenuItems { get; set; }
        public static bool isGPSProviderEnabled { get; set; }
        public static bool isNetworkProviderEnabled { get; set; }
        public static Android.Locations.Location userMostCurrentLocation { get; set; }
        public static GPSLocationHandler gpsHandler { get; set; }
        public static int currentPhotoType { get; set; }
        public static SearchRequest searchRequest { get; set; }
        public static bool isTablet { get; set; }
        public static int intTimeZoneOffSet { get; set; }
        public static GoogleAddressItem[] googleAddresses { get; set; }
        public static int intSecondsSinceLastUserInteraction { get; set; }
        public static bool isValidSession { get; set; }

        public static bool showLockScreen { get; set; }
        public static bool isLockScreenFullCredentialCheck { get; set; }
        public static bool isLockScreenShowingPin { get; set; }
        public static bool isLockScreenFullCredentialShowing { get; set; }
        /// <summary>
        /// These fields have initializers but are neither const nor readonly, so the values are set
        /// when the type initializes and can still be overwritten at run time.
        /// </summary>
        public static int intGPSHighAccuracy = 100;
        public static int intGPSLowAccuracy = 1050;
        /// <summary>
        /// The time values keep fixed ratios: the hour value is 12 times the five-minute value,
        /// which is 5 times the one-minute value, and the two-minute value is twice the one-minute
        /// value.
        /// </summary>
        public static int intTimeAccuracyHour = 3600000;
        public static int intTimeAccuracyFiveMinutes = 300000;
        public static int intTimeAccuracyTwoMinutes = 120000;
        public static int intTimeAccuracyOneMinute = 60000;
        public static int intTimeAccuracyNow = 10000;
        public static int intMaxNumberOfResults = 200;
        public static string strSenderID = "YOUR_SENDER_ID";
        public static bool bool_UserIsLoggedIn = false;
        public static Bitmap bmpSignature { get; set; }
        public static bool isTest { get; set; }
        public static string strPhotoLocation { get; set; }
        public static string strPhotoAssignmentID { get; set; }
        public static int intPhotoTypeID { get; set; }
        public static bool returningFromRecNotInInventory { get; set; }
        /// <summary>
        /// A field, unlike its neighbours, so it stays null until assigned.
        /// </summary>
        public static AddressList_Request addressListRequest;
        public static bool boolRegisteredForPushNotifications { get; set; }
        public static string str_AssignmentIdentityFromPush { get; set; }
    }
}
