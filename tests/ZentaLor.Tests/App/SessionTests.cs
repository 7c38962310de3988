using Android.App;
using Xunit;

namespace ZentaLor.Tests.App
{
	[Collection("Host")]
	public class SessionTests
	{
		[Fact]
		public void SignInReachesTheMainMenu()
		{
			using (var app = new AppFixture())
			{
				var screen = app.Start("agent");
				Assert.IsType<ActivityMainMenu>(screen);
			}
		}
	}
}
