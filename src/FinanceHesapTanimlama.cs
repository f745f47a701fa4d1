/*
 * Defines a bank account row in TblFinanceHesapTanimlama. It holds bank, branch, account number
 * and IBAN, an optional currency, main and default flags, and a linked customer.
 */
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceHesapTanimlama")]
    public class FinanceHesapTanimlama : ModelBase
    {
        /// <summary>
        /// BankaId, BankaSubeId, HesapNo and IBANNo all carry IndexKey with IndexName Hesap,
        /// IsUnique true and Order 0 to 3. Together they declare one combined key named Hesap in
        /// that column order.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "Hesap", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public long BankaId { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "Hesap", Order = 1, IsUnique = true, IsletmeKontrol = true)]
        public long BankaSubeId { get; set; }


        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string HesapAdi { get; set; }


        [IndexKey(IndexName = "Hesap", Order = 2, IsUnique = true, IsletmeKontrol = true)]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string HesapNo { get; set; }


        /// <summary>
        /// IBANNo allows null or up to 4000 characters, and no IBAN format check is made here.
        /// </summary>
        [IndexKey(IndexName = "Hesap", Order = 3, IsUnique = true, IsletmeKontrol = true)]
        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string IBANNo { get; set; }

        public long? ParaBirimiId { get; set; }

        public bool? AnaHesap { get; set; }


        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        public long? BagliCariId { get; set; }

        public bool? Varsayilan { get; set; }
    }
}
