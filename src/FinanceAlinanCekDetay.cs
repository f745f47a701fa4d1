/*
 * Maps one row of TblFinanceAlinanCekDetay, a dated step of type Tipi tied to a received cheque
 * through AlinanCekId, with optional cash, endorsee and bank references.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceAlinanCekDetay")]
    public class FinanceAlinanCekDetay : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long AlinanCekId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        public long? TahsilKasaId { get; set; }

        public long? CiroCariId { get; set; }

        public long? BankaId { get; set; }

        public long? TahsilatBankaId { get; set; }

        public long? TahsilatBankaSubeId { get; set; }

        public long? TahsilatBankaHesapId { get; set; }

        /// <summary>
        /// Required cannot reject a long, so a Tipi of 0 is accepted by validation.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long Tipi { get; set; }
    }
}
