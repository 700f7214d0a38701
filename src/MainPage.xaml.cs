/*
 * Loads every stored Carro from the default Realm into a bindable collection, seeds and saves
 * three cars when the store holds none, then binds the page to itself so the list can show them
 * and report a selected model in an alert.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Realms;
using Xamarin.Forms;
using XF_RealmDB2.Model;

namespace XF_RealmDB2
{
	public partial class MainPage : ContentPage
	{
		public ObservableCollection<Carro> CarrosCollection
		{ get; set; }

		public MainPage()
		{
			InitializeComponent();

			CarregaCarros();

			// The collection is still null only when CarregaCarros found zero rows, so seeding
			// runs just on an empty store.
			if (CarrosCollection == null)
				CriaListaCarros();

			// The collection property raises no change notification, so it must be filled before
			// the binding context is set.
			BindingContext = this;
		}

		void CarregaCarros()
		{
			var realm = Realm.GetInstance();
			var carros = realm.All<Carro>().ToList();
			if (carros.Count > 0)
				CarrosCollection = new ObservableCollection<Carro>(carros);
		}

		void SalvaCarros()
		{
			var realm = Realm.GetInstance();
			// Realm requires Add to run inside a Write transaction.
			realm.Write(() =>
			{
				foreach (Carro carro in CarrosCollection)
					realm.Add(carro, false);
			});
		}

		void CriaListaCarros()
		{
			CarrosCollection = new ObservableCollection<Carro>
			{
				new Carro { Marca = "Ford", Modelo = "Ford Fiesta", Imagem = "ford.jpg" },
				new Carro { Marca = "Fiat", Modelo = "Fiat Uno", Imagem = "fiat.jpg" },
				new Carro { Marca = "General Motors", Modelo = "Cruze", Imagem = "cruze.jpg"}};

			SalvaCarros();
		}

		void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var carro = e.SelectedItem as Carro;
			if (carro != null)
				DisplayAlert("Item Selecionado (SelectedItem) ", carro.Modelo, "Ok");
		}
	}
}
