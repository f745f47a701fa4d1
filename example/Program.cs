/*
 * Reads collection rows from an XML file and prints each one, then checks a received cheque
 * against its validation attributes, and finally stores the cheque with two detail rows in a
 * SQLite database file and reads them back. The first argument is the XML file and the second the
 * database file. The cheque object built for validation is the same one that is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using GalbeLor.Finance.Model;
using Microsoft.EntityFrameworkCore;

// Usage: dotnet run --project example -- <TAHSILATLAR file> <database file>
TAHSILATLAR doc;
using (var stream = File.OpenRead(args[0]))
    doc = (TAHSILATLAR)new XmlSerializer(typeof(TAHSILATLAR)).Deserialize(stream);
// A document with no TAHSILAT elements gives an empty list here, so the loop is skipped and the
// count prints 0.
var rows = doc.TAHSILAT ?? new List<TAHSILAT>();
foreach (var t in rows)
    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4:yyyy-MM-dd}",
        t.LNGKOD, t.TXTMUSTERIKOD, t.TXTMAKBUZNO, t.DBLTUTAR, t.TRHISLEMTARIHI));
Console.WriteLine($"{rows.Count} TAHSILAT rows");

var cek = new FinanceAlinanCek
{
    IsletmeId = 1, CariId = 42, MakbuzSeriNo = "A", MakbuzNo = "", CekNo = "C-100",
    Tarih = DateTime.Today, VadeTarihi = DateTime.Today.AddMonths(2), Tutar = 1500.5, DurumId = 1
};
var results = new List<ValidationResult>();
// MakbuzNo is empty, which ValidationTests shows fails validation, so this is expected to print
// false and then each error message.
Console.WriteLine($"valid: {Validator.TryValidateObject(cek, new ValidationContext(cek), results, true)}");
foreach (var result in results)
    Console.WriteLine(result.ErrorMessage);
cek.MakbuzNo = "17";
results.Clear();
Console.WriteLine($"valid after filling MakbuzNo: {Validator.TryValidateObject(cek, new ValidationContext(cek), results, true)}");

var options = new DbContextOptionsBuilder<FinanceContext>().UseSqlite($"Data Source={args[1]}").Options;
using (var context = new FinanceContext(options))
{
    // EnsureCreated builds the tables and the IndexKey indexes from the model when the database is
    // new.
    context.Database.EnsureCreated();
    context.FinanceAlinanCeks.Add(cek);
    // Saving the cheque first lets the database assign cek.Id, which both detail rows then copy
    // into AlinanCekId.
    context.SaveChanges();
    context.FinanceAlinanCekDetays.AddRange(
        new FinanceAlinanCekDetay { IsletmeId = 1, AlinanCekId = cek.Id, Tarih = cek.Tarih, Tipi = 1 },
        new FinanceAlinanCekDetay { IsletmeId = 1, AlinanCekId = cek.Id, Tarih = cek.Tarih.AddDays(3), Tipi = 2, TahsilKasaId = 3 });
    context.SaveChanges();
}
// A second context reads from the database rather than returning the instances the first context
// still tracks.
using (var context = new FinanceContext(options))
{
    var saved = context.FinanceAlinanCeks.Single(c => c.Id == cek.Id);
    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "cheque {0}: {1}/{2} {3} {4}",
        saved.Id, saved.MakbuzSeriNo, saved.MakbuzNo, saved.CekNo, saved.Tutar));
    // Ordering by Id prints the detail rows in the order they were inserted.
    foreach (var row in context.FinanceAlinanCekDetays.Where(d => d.AlinanCekId == saved.Id).OrderBy(d => d.Id))
        Console.WriteLine($"  row {row.Id}: Tipi {row.Tipi} on {row.Tarih:yyyy-MM-dd}, kasa {row.TahsilKasaId}");
}
