/*
 * Realm-persisted car record holding brand, model and image file name.
 */
using Realms;

namespace XF_RealmDB2.Model
{
	public class Carro : RealmObject
	{
		public string Marca { get; set; }

		public string Modelo { get; set; }

		public string Imagem { get; set; }

		public Carro()
		{ }
	}
}
