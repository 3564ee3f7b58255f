/*
 * Tests that LINQ to SQL round-trips games and players through a SQLite file. Each test gets its
 * own temporary file, and every Open builds a new context on that same file. Because
 * StandInConnection creates only missing tables, a later context sees earlier rows.
 */
using System;
using System.IO;
using System.Linq;
using Poker.WPFClasses;
using SqlServerStandIn;
using Xunit;

namespace Poker.Tests
{
	public class SQLClasesDataContextTests : IDisposable
	{
		/// <summary>
		/// GetTempFileName creates an empty file, and Dispose deletes it after each test.
		/// </summary>
		readonly string file = Path.GetTempFileName();

		public void Dispose() { File.Delete(file); }

		/// <summary>
		/// Callers dispose the returned context, which owns the new connection.
		/// </summary>
		SQLClasesDataContext Open()
		{
			using (var s = new StreamReader(typeof(Juego).Assembly.GetManifestResourceStream("Poker.Schema.sql")))
				return new SQLClasesDataContext(new StandInConnection(file, s.ReadToEnd()));
		}

		[Fact]
		public void StoresAndReadsBackAGameWithItsPlayers()
		{
			var start = new DateTime(2024, 5, 1, 20, 30, 0);
			using (var db = Open())
			{
				var juego = new Juego { Carta1 = "AS", Carta5 = "2S", FechaComienzo = start };
				juego.Jugadors.Add(new Jugador { Jugador1 = 1, Carta1 = "QS", Carta2 = "QH", CuotaFavor1 = 2.5, CuotaContra1 = 2.6 });
				juego.Jugadors.Add(new Jugador { Jugador1 = 2, Carta1 = "AD", Carta2 = "3C", CuotaFavor1 = 1.8 });
				db.Juegos.InsertOnSubmit(juego);
				db.SubmitChanges();
			}
			using (var db = Open())
			{
				var juego = db.Juegos.Single();
				// Cards and FechaFin that were never set come back as null.
				Assert.Equal(new object[] { "AS", null, "2S", start, null }, new object[] { juego.Carta1, juego.Carta2, juego.Carta5, juego.FechaComienzo, juego.FechaFin });
				var jugadores = db.Jugadors.OrderBy(j => j.Jugador1).ToList();
				// Player 2's CuotaContra1 was never set, so the last value is null.
				Assert.Equal(new object[] { "QS", "QH", 2.5, 2.6, "AD", "3C", 1.8, null }, jugadores.SelectMany(j => new object[] { j.Carta1, j.Carta2, j.CuotaFavor1, j.CuotaContra1 }));
				// Every player gets its game's generated id through the foreign key.
				Assert.All(jugadores, j => Assert.Equal(juego.JuegoId, j.JuegoId));
			}
		}

		[Fact]
		public void TwoGamesGetTheirOwnIds()
		{
			using (var db = Open())
			{
				Juego a = new Juego(), b = new Juego();
				db.Juegos.InsertAllOnSubmit(new[] { a, b });
				db.SubmitChanges();
				Assert.NotEqual(a.JuegoId, b.JuegoId);
				// A second context reads both ids back from the file in sorted order.
				Assert.Equal(new[] { a.JuegoId, b.JuegoId }.OrderBy(i => i), Open().Juegos.Select(j => j.JuegoId).OrderBy(i => i));
			}
		}

		[Fact]
		public void PlayerAddedToAGameGetsThatGameAndItsId()
		{
			using (var db = Open())
			{
				var juego = new Juego();
				var jugador = new Jugador { Jugador1 = 3 };
				juego.Jugadors.Add(jugador);
				db.Juegos.InsertOnSubmit(juego);
				db.SubmitChanges();
				// Adding the player through Jugadors sets its Juego reference and, after submit,
				// its JuegoId.
				Assert.Same(juego, jugador.Juego);
				Assert.Equal(juego.JuegoId, jugador.JuegoId);
				Assert.Equal(juego.JuegoId, Open().Jugadors.Single().JuegoId);
			}
		}
	}
}
