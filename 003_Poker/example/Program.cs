/*
 * Writes one game with four players to a database file, then reads it back through a second
 * context and prints it. The file path comes from the first argument, or "poker.db" when none is
 * given.
 */
using System;
using System.IO;
using System.Linq;
using Poker.WPFClasses;
using SqlServerStandIn;

namespace PokerExample
{
	static class Program
	{
		/// <summary>
		/// The schema is read from the Poker assembly's embedded "Poker.Schema.sql" on every call.
		/// </summary>
		static StandInConnection Connect(string file)
		{
			using (var s = new StreamReader(typeof(Juego).Assembly.GetManifestResourceStream("Poker.Schema.sql")))
				return new StandInConnection(file, s.ReadToEnd());
		}

		static void Main(string[] args)
		{
			string file = args.Length > 0 ? args[0] : "poker.db";
			int id;
			using (var db = new SQLClasesDataContext(Connect(file)))
			{
				var juego = new Juego { Carta1 = "AS", Carta2 = "KD", Carta3 = "7C", Carta4 = "7H", Carta5 = "2S", FechaComienzo = DateTime.Now };
				string[] cartas = { "QS", "QH", "AD", "3C", "JC", "TC", "9D", "8D" };
				// Player i + 1 gets cards 2i and 2i+1 and odds rising by 1; for example, player 3
				// gets "JC" and "TC", favour 4.5 and against 4.6.
				for (int i = 0; i < 4; i++)
					juego.Jugadors.Add(new Jugador { Jugador1 = i + 1, Carta1 = cartas[2 * i], Carta2 = cartas[2 * i + 1], CuotaFavor1 = 2.5 + i, CuotaContra1 = 2.6 + i });
				db.Juegos.InsertOnSubmit(juego);
				db.SubmitChanges();
				// JuegoId is filled in by SubmitChanges.
				id = juego.JuegoId;
			}
			// A fresh context shows the rows were stored in the file, not only held in memory.
			using (var db = new SQLClasesDataContext(Connect(file)))
			{
				var j = db.Juegos.Single(g => g.JuegoId == id);
				Console.WriteLine("Juego {0} {1:s}: {2} {3} {4} {5} {6}", j.JuegoId, j.FechaComienzo, j.Carta1, j.Carta2, j.Carta3, j.Carta4, j.Carta5);
				foreach (var p in db.Jugadors.Where(p => p.JuegoId == id).OrderBy(p => p.Jugador1))
					Console.WriteLine("  Jugador {0}: {1} {2} favor {3} contra {4}", p.Jugador1, p.Carta1, p.Carta2, p.CuotaFavor1, p.CuotaContra1);
			}
		}
	}
}
