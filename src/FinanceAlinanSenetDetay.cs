/*
 * Maps one row of TblFinanceAlinanSenetDetay, a dated step of type Tipi tied to a received note
 * through AlinanSenetId. It has the same optional cash, endorsee and bank references as the cheque
 * detail.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceAlinanSenetDetay")]
    public class FinanceAlinanSenetDetay : ModelBase
    {

        /// <summary>
        /// Required cannot reject a long, so 0 passes for both AlinanSenetId and Tipi.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long AlinanSenetId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long Tipi { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        public long? TahsilKasaId { get; set; }

        public long? CiroCariId { get; set; }

        public long? BankaId { get; set; }

        public long? TahsilatBankaId { get; set; }

        public long? TahsilatBankaSubeId { get; set; }

        public long? TahsilatBankaHesapId { get; set; }

    }
}
