// Stand-in for Realm, which no registry serves: keeps the objects in the SQLite file default.realm through sqlite-net.
using System;
using System.Collections.Generic;
using SQLite;

namespace Realms
{
	public class RealmObject
	{ }

	public class Realm
	{
		readonly SQLiteConnection conexao = new SQLiteConnection("default.realm");

		public static Realm GetInstance()
		{
			return new Realm();
		}

		public IEnumerable<T> All<T>() where T : RealmObject, new()
		{
			conexao.CreateTable<T>();
			return conexao.Table<T>();
		}

		public void Write(Action acao)
		{
			conexao.RunInTransaction(acao);
		}

		public void Add(RealmObject objeto, bool update)
		{
			conexao.CreateTable(objeto.GetType());
			conexao.Insert(objeto);
		}
	}
}
