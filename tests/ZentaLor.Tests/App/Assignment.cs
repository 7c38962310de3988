using System.Linq;
using Android.App;
using Android.Widget;
using static ZentaLor.Tests.App.AppFixture;

namespace ZentaLor.Tests.App
{
	// Walks as a user does from the sign-in to an assignment's detail screen and through its action menus.
	static class Assignment
	{
		// Signs in, finds the assignment by its number (main menu → Find Assignment) and opens it from the results.
		public static Activity Open(AppFixture app, string identity, string user = "agent")
		{
			app.Start(user);
			Menu(900001);
			Type(Resource.Id.txtAssignmentIdentity, identity);
			Tap(Resource.Id.imgSearch);
			return PickRow(Resource.Id.Main_ListView, 0);
		}

		// Picks the main menu item with this id, once the menu has its tiles.
		public static Activity Menu(int menuItemId)
		{
			Xunit.Assert.True(Host.WaitFor(() => Host.Top?.FindViewById<GridView>(Resource.Id.gridView1)?.Adapter != null), "No menu on " + Host.Top);
			var menu = View<GridView>(Resource.Id.gridView1);
			return PickRow(menu, Host.Run(() => Enumerable.Range(0, menu.Count).First(i => ((MenuItemListAdapter)menu.Adapter).GetItemAtPosition(i).MenuItemID == menuItemId)));
		}

		// Picks the action with this menu item id in the newest dialog.
		public static Activity Action(int menuItemId)
		{
			var list = LastDialog.ListView;
			return PickRow(list, Host.Run(() => Enumerable.Range(0, list.Count).First(i => ((MenuListAdapter)list.Adapter).GetItemAtPosition(i).MenuItemID == menuItemId)));
		}

		// Taps a row of a list, then the action with this menu item id in the dialog it opens.
		public static Activity Action(int listId, int row, int menuItemId)
		{
			PickRow(listId, row);
			return Action(menuItemId);
		}

		// The web service stops answering (its host is unreachable); the app's screens see a transport fault.
		public static void Unreachable() => DeviceSettings.MapHost("dgw.example", "127.0.0.1:1");

		// The server forgets every session: the next call answers StatusCode 3.
		public static void EndSessions(AppFixture app)
		{
			lock (app.Server.Store) app.Server.Store.Sessions.Clear();
		}

		public const string CommunicationFailed = "WebService Error: Communication with server failed please retry";
	}
}
