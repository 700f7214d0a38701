/*
 * Sets a MainPage instance as the application's root page when constructed.
 */
using Xamarin.Forms;

namespace XF_RealmDB2
{
	public class App : Application
	{
		public App()
		{
			MainPage = new MainPage();
		}
	}
}
