/*
 * Maps one transfer between accounts in TblFinanceHesaplarArasiTransfer. It has optional exit and
 * entry cash boxes and accounts, plus a required amount, date, int transfer state, cancel flag,
 * and receipt series and number.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceHesaplarArasiTransfer")]
    public class FinanceHesaplarArasiTransfer : ModelBase
    {
        /// <summary>
        /// None of the four source and target references is required, so any mix of cash box and
        /// account on either side, or none at all, passes validation.
        /// </summary>
        public long? CikisKasaId { get; set; }

        public long? GirisKasaId { get; set; }

        public long? CikisHesapId { get; set; }
        public long? GirisHesapId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        public string Aciklama { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int TransferDurum { get; set; }

        /// <summary>
        /// Required never fails for a bool, so both false and true pass for Iptal.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool Iptal { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzSeriNo { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzNo { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        public long? TemsilciId { get; set; }

        /// <summary>
        /// Null passes, and only a DekontNo longer than 50 characters fails.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string DekontNo { get; set; }
        public string EntegrasyonHataAciklama { get; set; }

        public long? RiskId { get; set; }

        /// <summary>
        /// DefaultValue(true) is metadata only, so a new instance holds null here.
        /// </summary>
        [DefaultValue(true)]
        public bool? OtoNoAl { get; set; }
        public long? EEvrakDurum { get; set; }
    }
}
