/*
 * Maps one transfer payment row in TblFinanceHavaleEftOdeme. It has a required customer, date,
 * amount, and receipt series and number, plus an optional exit-side bank, branch and account, an
 * int Tip and an optional fee.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceHavaleEftOdeme")]
    public class FinanceHavaleEftOdeme : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }

        public long? TemsilciId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }

        public string Aciklama { get; set; }

        /// <summary>
        /// With Required, MinimumLength = 1 and the 50 limit, a valid series has 1 to 50 characters
        /// and cannot be empty or whitespace only.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzSeriNo { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzNo { get; set; }

        public long? CikisBankaId { get; set; }

        public long? CikisBankaSubeId { get; set; }

        public long? HesapId { get; set; }

        public long? DurumId { get; set; }

        /// <summary>
        /// Tip is an int and Required passes any int, so 0 is accepted.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int Tip { get; set; }

        public double? IslemUcreti { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        public long? IslemKullaniciId { get; set; }

        public string EntegrasyonHataAciklama { get; set; }

        public long? RiskId { get; set; }

        /// <summary>
        /// DefaultValue is descriptive metadata only, so OtoNoAl starts as null on a new instance.
        /// </summary>
        [DefaultValue(true)]
        public bool? OtoNoAl { get; set; }

        /// <summary>
        /// Null passes, and only a BankaOnayNo longer than 50 characters fails, with {1} in the
        /// message filled with 50.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string BankaOnayNo { get; set; }
        public long? EEvrakDurum { get; set; }
    }
}
