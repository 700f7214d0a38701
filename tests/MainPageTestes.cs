/*
 * Runs the console host against a fresh database: the first run must list and store three cars,
 * and the second must list them again and alert once per tapped row.
 */
using System;
using System.IO;
using System.Linq;
using Realms;
using Xunit;
using XF_RealmDB2.Model;

public class MainPageTestes
{
	/// <summary>
	/// Each input line is a tapped row number; empty input makes TryParse fail, so Main only lists.
	/// </summary>
	static string Executa(string entrada)
	{
		var saida = new StringWriter();
		Console.SetIn(new StringReader(entrada));
		Console.SetOut(saida);
		Program.Main();
		return saida.ToString();
	}

	[Fact]
	public void SalvaCarrosNaPrimeiraVezECarregaNaSeguinte()
	{
		File.Delete("default.realm");
		var linhas = "1. Ford Fiesta - Ford (Imagens/ford.jpg)\n2. Fiat Uno - Fiat (Imagens/fiat.jpg)\n3. Cruze - General Motors (Imagens/cruze.jpg)\n";
		Assert.Equal(linhas, Executa(""));
		Assert.Equal(new[] { "Ford Fiesta", "Fiat Uno", "Cruze" }, Realm.GetInstance().All<Carro>().Select(c => c.Modelo));
		Assert.Equal(linhas + "Item Selecionado (SelectedItem) : Cruze [Ok]\nItem Selecionado (SelectedItem) : Ford Fiesta [Ok]\n", Executa("3\n1\n"));
	}

	[Fact]
	public void SelecaoLimpaNaoMostraAlerta()
	{
		var lista = Program.Inicia();
		lista.SelectedItem = lista.ItemsSource.Cast<object>().First();
		lista.SelectedItem = null;
	}
}
