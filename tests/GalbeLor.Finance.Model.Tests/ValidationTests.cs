/*
 * Checks the data annotation errors on a received cheque: too long a CekNo and an empty MakbuzNo
 * each give their own message, and the object passes once both are corrected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace GalbeLor.Finance.Model.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ReceivedChequeGivesTurkishMessagesUntilFixed()
        {
            // A 51-character CekNo is one character over the 50 allowed.
            var cek = new FinanceAlinanCek
            {
                MakbuzSeriNo = "A",
                MakbuzNo = "",
                CekNo = new string('1', 51),
                Tarih = new DateTime(2026, 1, 5),
                VadeTarihi = new DateTime(2026, 3, 5)
            };
            var results = new List<ValidationResult>();

            // Passing true checks every attribute on every property, not only Required.
            Assert.False(Validator.TryValidateObject(cek, new ValidationContext(cek), results, true));
            // Ordinal sorting makes the comparison independent of the order the validator reports
            // errors in.
            Assert.Equal(
                new[] { "CekNo Alanı en az bir, en fazla 50 karakterden oluşmalıdır!", "MakbuzNo Alanı boş olamaz!" },
                results.Select(r => r.ErrorMessage).OrderBy(m => m, StringComparer.Ordinal));

            cek.MakbuzNo = "1";
            // Fifty characters sits exactly at the upper limit and passes.
            cek.CekNo = new string('1', 50);
            results.Clear();
            Assert.True(Validator.TryValidateObject(cek, new ValidationContext(cek), results, true));
        }
    }
}
