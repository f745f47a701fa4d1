/*
 * Stores, for each AppId, an operation name and code with an optional lock date in
 * TblFinanceIslemKilitTarihi.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceIslemKilitTarihi")]
    public class FinanceIslemKilitTarihi : ModelBase
    {

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string IslemAdi { get; set; }


        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string IslemKod { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long AppId { get; set; }

        /// <summary>
        /// This is nullable, so a row can exist with no lock date set.
        /// </summary>
        public DateTime? KilitTarih { get; set; }
    }
}
