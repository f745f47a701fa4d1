/*
 * Maps the finance entities to tables and turns IndexKey attributes on their properties into
 * database indexes. The caller supplies the options, so the same model runs against a file or an
 * in-memory SQLite database. OnModelCreating runs once per model and adds each index after EF has
 * found the entity types from the DbSet properties.
 */
using System.Linq;
using System.Reflection;
using Alpata.Model.General;
using Microsoft.EntityFrameworkCore;

namespace GalbeLor.Finance.Model
{
    /// <summary>
    /// The finance tables; the caller picks the database through the options.
    /// </summary>
    public class FinanceContext : DbContext
    {
        public FinanceContext(DbContextOptions<FinanceContext> options) : base(options)
        {
        }

        public DbSet<FinanceAlinanCek> FinanceAlinanCeks { get; set; }
        public DbSet<FinanceAlinanCekDetay> FinanceAlinanCekDetays { get; set; }
        public DbSet<FinanceAlinanSenet> FinanceAlinanSenets { get; set; }
        public DbSet<FinanceAlinanSenetDetay> FinanceAlinanSenetDetays { get; set; }
        public DbSet<FinanceBankaHareketleri> FinanceBankaHareketleris { get; set; }
        public DbSet<FinanceHavaleEftOdeme> FinanceHavaleEftOdemes { get; set; }
        public DbSet<FinanceHavaleEftTahsilat> FinanceHavaleEftTahsilats { get; set; }
        public DbSet<FinanceHesapTanimlama> FinanceHesapTanimlamas { get; set; }
        public DbSet<FinanceHesaplarArasiTransfer> FinanceHesaplarArasiTransfers { get; set; }
        public DbSet<FinanceIslemKilitTarihi> FinanceIslemKilitTarihis { get; set; }
        public DbSet<FinanceKasaHareket> FinanceKasaHarekets { get; set; }

        /// <summary>
        /// Each IndexName of an entity's IndexKey attributes becomes one index, its columns in
        /// Order, led by IsletmeId where IsletmeKontrol.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The loop covers every entity type the DbSet properties brought into the model.
            foreach (var entityType in modelBuilder.Model.GetEntityTypes().ToList())
            {
                // Public properties include inherited ones such as IsletmeId from ModelBase; only
                // those carrying an IndexKey attribute pass the filter.
                var keys = entityType.ClrType.GetProperties()
                    .Select(p => new { p.Name, Key = p.GetCustomAttribute<IndexKeyAttribute>() })
                    .Where(p => p.Key != null);
                // Each distinct IndexName becomes one index; for FinanceHesapTanimlama the test
                // expects the columns BankaId, BankaSubeId, HesapNo and IBANNo under the name
                // Hesap.
                foreach (var index in keys.GroupBy(p => p.Key.IndexName))
                {
                    var columns = index.OrderBy(p => p.Key.Order).Select(p => p.Name);
                    // One member with IsletmeKontrol is enough to put IsletmeId in front of the
                    // whole index, so the Hesap index becomes IsletmeId, BankaId, BankaSubeId,
                    // HesapNo, IBANNo.
                    if (index.Any(p => p.Key.IsletmeKontrol))
                        columns = columns.Prepend(nameof(ModelBase.IsletmeId));
                    // IndexName becomes the database name of the index, and the index is unique if
                    // any of its members sets IsUnique.
                    modelBuilder.Entity(entityType.ClrType)
                        .HasIndex(columns.ToArray(), index.Key)
                        .IsUnique(index.Any(p => p.Key.IsUnique));
                }
            }
        }
    }
}
