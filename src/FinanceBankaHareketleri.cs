/*
 * Maps one bank movement row in TblFinanceBankaHareketleri. It holds optional entry-side and
 * exit-side bank, branch and account references, an amount with an optional fee, and required long
 * codes for movement type, movement state, source type and status.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceBankaHareketleri")]
    public class FinanceBankaHareketleri : ModelBase
    {
        public long? CariId { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string DekontNo { get; set; }

        /// <summary>
        /// Each of the six side references is nullable and none is required, so a row may fill only
        /// one side, both sides, or neither.
        /// </summary>
        public long? GirisBankaId { get; set; }
        public long? GirisBankaSubeId { get; set; }
        public long? GirisHesapId { get; set; }

        public long? CikisBankaId { get; set; }
        public long? CikisBankaSubeId { get; set; }
        public long? CikisHesapId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }

        /// <summary>
        /// Because this is nullable, a missing fee stays null rather than 0.
        /// </summary>
        public double? IslemUcreti { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }

        /// <summary>
        /// HareketTip, HareketDurum and KaynakTip are plain longs, and Required passes any value
        /// for them, so 0 is accepted.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long HareketTip { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long HareketDurum { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long KaynakTip { get; set; }

        public long? HavaleEftDurum { get; set; }

        public long? IslemId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DurumId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

    }
}
