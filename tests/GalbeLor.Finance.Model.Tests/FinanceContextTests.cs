/*
 * Tests the finance model against an in-memory SQLite database that lives as long as this class's
 * open connection. The constructor opens the connection and creates the schema. Each test then
 * uses several short-lived contexts on that connection, so data saved in one context is read back
 * or rejected in the next. Dispose closes the connection, and that discards the database.
 */
using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace GalbeLor.Finance.Model.Tests
{
    public class FinanceContextTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database exists only while a connection to it stays open.
        /// </summary>
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
        private readonly DbContextOptions<FinanceContext> options;

        public FinanceContextTests()
        {
            connection.Open();
            // Passing the opened connection instead of a connection string makes every context
            // share this one database; a string would give each context its own empty one.
            options = new DbContextOptionsBuilder<FinanceContext>().UseSqlite(connection).Options;
            using (var context = new FinanceContext(options))
                context.Database.EnsureCreated();
        }

        public void Dispose() => connection.Dispose();

        [Fact]
        public void ChequeAndItsRowsReloadFromTheirTables()
        {
            long cekId;
            using (var context = new FinanceContext(options))
            {
                var cek = new FinanceAlinanCek
                {
                    IsletmeId = 1, CariId = 42, MakbuzSeriNo = "A", MakbuzNo = "17", CekNo = "C-100",
                    Tarih = new DateTime(2026, 12, 1), VadeTarihi = new DateTime(2027, 2, 1), Tutar = 1500.5,
                    DurumId = 2, AtanacakDurumId = 9
                };
                context.FinanceAlinanCeks.Add(cek);
                context.SaveChanges();
                // The Id is read after SaveChanges because only then has the database assigned it.
                cekId = cek.Id;
                context.FinanceAlinanCekDetays.AddRange(
                    new FinanceAlinanCekDetay { AlinanCekId = cekId, Tarih = new DateTime(2026, 12, 1), Tipi = 1 },
                    new FinanceAlinanCekDetay { AlinanCekId = cekId, Tarih = new DateTime(2026, 12, 5), Tipi = 2, TahsilKasaId = 3 });
                context.SaveChanges();
            }

            using (var context = new FinanceContext(options))
            {
                // The test expects the cheque entity to map to the table TblFinanceAlinanCek.
                Assert.Equal("TblFinanceAlinanCek", context.Model.FindEntityType(typeof(FinanceAlinanCek)).GetTableName());
                var cek = context.FinanceAlinanCeks.Single(c => c.Id == cekId);
                Assert.Equal("C-100", cek.CekNo);
                Assert.Equal(1500.5, cek.Tutar);
                Assert.Equal(new DateTime(2027, 2, 1), cek.VadeTarihi);
                // AtanacakDurumId was set to 9, yet the test expects it to read back from the
                // database as 0.
                Assert.Equal(0, cek.AtanacakDurumId);
                // Sorting by Tipi puts the row with Tipi 1 first, so rows[1] is the row that holds
                // TahsilKasaId 3.
                var rows = context.FinanceAlinanCekDetays.Where(d => d.AlinanCekId == cekId).OrderBy(d => d.Tipi).ToList();
                Assert.Equal(new long[] { 1, 2 }, rows.Select(d => d.Tipi));
                Assert.Equal(3, rows[1].TahsilKasaId);
            }
        }

        [Fact]
        public void AccountIsUniquePerBusiness()
        {
            using (var context = new FinanceContext(options))
            {
                // Single requires the entity to have exactly one index.
                var index = context.Model.FindEntityType(typeof(FinanceHesapTanimlama)).GetIndexes().Single();
                Assert.Equal("Hesap", index.GetDatabaseName());
                Assert.Equal(new[] { "IsletmeId", "BankaId", "BankaSubeId", "HesapNo", "IBANNo" },
                    index.Properties.Select(p => p.Name));
                context.FinanceHesapTanimlamas.Add(Account(1));
                context.SaveChanges();
            }

            // A fresh context is used because, once SaveChanges fails, the rejected entity would
            // still be tracked and would be sent again.
            using (var context = new FinanceContext(options))
            {
                context.FinanceHesapTanimlamas.Add(Account(1));
                // Same business, bank, branch, account number and IBAN, so the unique Hesap index
                // rejects the second insert.
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }

            using (var context = new FinanceContext(options))
            {
                // The same account under business 2 differs in IsletmeId, so it is accepted and
                // the table holds two rows.
                context.FinanceHesapTanimlamas.Add(Account(2));
                context.SaveChanges();
                Assert.Equal(2, context.FinanceHesapTanimlamas.Count());
            }
        }

        /// <summary>
        /// Only the business varies, so duplicates are decided by IsletmeId alone.
        /// </summary>
        private static FinanceHesapTanimlama Account(long isletmeId) => new FinanceHesapTanimlama
        {
            IsletmeId = isletmeId, BankaId = 10, BankaSubeId = 20, HesapNo = "12345", IBANNo = "TR000000000000000000012345"
        };
    }
}
