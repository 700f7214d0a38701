// Stand-in for the phone that hosts the page: answers the platform calls Xamarin.Forms makes here, lists the rows, taps those read from input.
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XF_RealmDB2;

public class Plataforma : DispatchProxy
{
	protected override object Invoke(MethodInfo metodo, object[] args)
	{
		switch (metodo.Name)
		{
			case "get_RuntimePlatform": return "Host";
			case "get_RequestedTheme": return OSAppTheme.Unspecified;
			case "GetAssemblies": return AppDomain.CurrentDomain.GetAssemblies();
			case "GetSystemResources": return new ResourceDictionary();
			// Other platform calls throw here, whereas a device platform answers them.
			default: throw new NotImplementedException(metodo.Name);
		}
	}
}

public class Program
{
	public static ListView Inicia()
	{
		Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Plataforma>();
		DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, Plataforma>());
		var pagina = (ContentPage)new App().MainPage;
		pagina.IsPlatformEnabled = true;
		// Alerts are written to the console rather than shown as a dialog.
		MessagingCenter.Subscribe<Page, AlertArguments>(pagina, "Xamarin.SendAlert",
			(p, a) => Console.WriteLine($"{a.Title}: {a.Message} [{a.Cancel}]"), pagina);
		return (ListView)pagina.Content;
	}

	public static void Main()
	{
		var lista = Inicia();
		var linha = 0;
		foreach (ImageCell celula in ((ITemplatedItemsView<Cell>)lista).TemplatedItems)
			Console.WriteLine($"{++linha}. {celula.Text} - {celula.Detail} ({((FileImageSource)celula.ImageSource).File})");
		while (int.TryParse(Console.ReadLine(), out linha))
			((IListViewController)lista).NotifyRowTapped(linha - 1, null);
	}
}
