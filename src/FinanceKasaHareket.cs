/*
 * Maps one cash box movement in TblFinanceKasaHareket. It holds an amount, a Bakiye value stored
 * beside it, type and status codes, and optional links to a source record.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Finance.Model
{
    [Table("TblFinanceKasaHareket")]
    public class FinanceKasaHareket : ModelBase
    {

        public long? KasaId { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }


        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long HareketTip { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DurumId { get; set; }

        /// <summary>
        /// Hareket, Tutar and Bakiye carry no rules and default to 0. Bakiye is stored as given;
        /// nothing here computes it from Tutar.
        /// </summary>
        public long Hareket { get; set; }

        public double Tutar { get; set; }

        public double Bakiye { get; set; }

        public long? IslemId { get; set; }

        public long? IslemTipId { get; set; }


        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string MakbuzNo { get; set; }
    }
}
