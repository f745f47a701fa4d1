/*
 * Maps one transfer collection row in TblFinanceHavaleEftTahsilat. It matches the payment model
 * but uses entry-side bank fields, and adds IslemTipiId, IslemId, a RelationKey string and an
 * unmapped AtanacakDurumId.
 */
using Alpata.Model.General;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceHavaleEftTahsilat")]
    public class FinanceHavaleEftTahsilat : ModelBase
    {

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }

        public long? TemsilciId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        /// <summary>
        /// Required cannot fail on a double, so a Tutar of 0 passes this rule.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }

        public string Aciklama { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzSeriNo { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzNo { get; set; }

        public long? GirisBankaId { get; set; }

        public long? GirisBankaSubeId { get; set; }

        public long? HesapId { get; set; }

        public long? DurumId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int Tip { get; set; }

        public double? IslemUcreti { get; set; }

        public long? IslemTipiId { get; set; }

        public long? IslemId { get; set; }

        /// <summary>
        /// ERPKodu is capped at 50 characters here while the payment model allows 250, so values
        /// moved between the two must fit in 50.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        public long? IslemKullaniciId { get; set; }

        public string EntegrasyonHataAciklama { get; set; }

        public long? RiskId { get; set; }

        [DefaultValue(true)]
        public bool? OtoNoAl { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string BankaOnayNo { get; set; }
        public long? EEvrakDurum { get; set; }
        /// <summary>
        /// RelationKey has no length attribute, so validation accepts null or a string of any
        /// length.
        /// </summary>
        public string RelationKey { get; set; }

        #region Foreign Keys

        /// <summary>
        /// NotMapped keeps this int out of the table row, and it stays 0 unless code assigns it.
        /// </summary>
        [NotMapped]
        public int AtanacakDurumId { get; set; }

        #endregion
    }
}
