/*
 * Describes one received cheque as a row of TblFinanceAlinanCek, together with the data-annotation
 * rules that validators apply to its members. Its detail rows and a target status are held in
 * properties kept outside the table mapping. Each FinanceAlinanCekDetay row points back to the
 * cheque through its AlinanCekId value, which the ForeignKey attribute on the list names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceAlinanCek")]
    public class FinanceAlinanCek : ModelBase
    {

        /// <summary>
        /// Required only rejects null, so any long passes here, 0 included. The same holds for the
        /// other Required value-type members below, such as Tarih and DurumId.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }

        public long? TemsilciId { get; set; }

        public long? AsilCariId { get; set; }

        /// <summary>
        /// StringLength without MinimumLength lets null and empty strings pass and fails only above
        /// 250 characters. In the message, {0} becomes the member name and {1} becomes 250.
        /// </summary>
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string AsilCari { get; set; }

        /// <summary>
        /// Required also rejects empty and whitespace-only strings, and MinimumLength = 1 adds a
        /// floor, so a valid value has 1 to 50 characters.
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

        public double Tutar { get; set; }

        public string Aciklama { get; set; }

        public long? ParaBirimiId { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DurumId { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string MobilCariAdi { get; set; }

        public long? IslemTipiId { get; set; }
        public long? IslemId { get; set; }


        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }
        public long? BankaId { get; set; }
        public long? BankaSubeId { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string HesapNo { get; set; }
        

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string CekNo { get; set; }
   

        public long? IslemKullaniciId { get; set; }


        /// <summary>
        /// DefaultValue is metadata only: a new instance still starts with OtoNoAl as null, not
        /// true, unless other code sets it.
        /// </summary>
        [DefaultValue(true)]
        public bool? OtoNoAl { get; set; }

        public bool? MudahaleEtme { get; set; }
        public string EntegrasyonHataAciklama { get; set; }

        public long? RiskId { get; set; }
        public bool? Asil { get; set; }
        public long? EEvrakDurum { get; set; }
        public string ClientMakbuzNo { get; set; }
        public string BankaSube { get; set; }

        #region Foreign Keys

        /// <summary>
        /// NotMapped keeps this list outside the table mapping, so it is not read or written with
        /// the row and is null on a new instance.
        /// </summary>
        [NotMapped]
        [ForeignKey("AlinanCekId")]
        public List<FinanceAlinanCekDetay> FinanceAlinanCekDetays { get; set; }

        /// <summary>
        /// This int is also outside the mapping and stays 0 when nothing assigns it.
        /// </summary>
        [NotMapped]
        public int AtanacakDurumId { get; set; }

        #endregion
    }
}
