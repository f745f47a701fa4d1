/*
 * Describes one received promissory note as a row of TblFinanceAlinanSenet. It mirrors the cheque
 * model's receipt, date, amount and status members and adds guarantor details. Detail rows come
 * through the unmapped FinanceAlinanSenetDetays list, whose ForeignKey names AlinanSenetId on
 * FinanceAlinanSenetDetay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceAlinanSenet")]
    public class FinanceAlinanSenet : ModelBase
    {

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }

        public long? TemsilciId { get; set; }

        public long? AsilCariId { get; set; }


        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and with MinimumLength = 1 and
        /// the 50 limit a valid value has 1 to 50 characters.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzSeriNo { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string MakbuzNo { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime VadeTarihi { get; set; }

        /// <summary>
        /// Required never fails for a double, so a Tutar of 0 or a negative amount passes this
        /// check.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }

        public string Aciklama { get; set; }

        public long? ParaBirimiId { get; set; }

        /// <summary>
        /// Unlike the cheque model, DurumId here is nullable and has no Required rule, so a note
        /// may carry no status.
        /// </summary>
        public long? DurumId { get; set; }
        

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string MobilCariAdi { get; set; }

        public long? IslemTipiId { get; set; }
        public long? IslemId { get; set; }


        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }


        public bool KefilMi { get; set; }


        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Unvan { get; set; }


        /// <summary>
        /// Null passes StringLength, and only a TCKN longer than 50 characters fails; no format
        /// check is made here.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string TCKN { get; set; }


        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string VKN { get; set; }


        public long? IslemKullaniciId { get; set; }

        /// <summary>
        /// DefaultValue(true) does not assign anything, so OtoNoAl stays null on a new instance.
        /// </summary>
        [DefaultValue(true)]
        public bool? OtoNoAl { get; set; }

        public string EntegrasyonHataAciklama { get; set; }

        public long? RiskId { get; set; }
        public bool? Asil { get; set; }
        public bool? MudahaleEtme { get; set; }
        public long? EEvrakDurum { get; set; }

        public string ClientMakbuzNo { get; set; }

        #region Foreign Keys

        /// <summary>
        /// This list is kept out of the mapping like the cheque list, so it is null until code
        /// fills it.
        /// </summary>
        [NotMapped]
        [ForeignKey("AlinanSenetId")]
        public List<FinanceAlinanSenetDetay> FinanceAlinanSenetDetays { get; set; }

        [NotMapped]
        public int AtanacakDurumId { get; set; }

        #endregion
    }
}
