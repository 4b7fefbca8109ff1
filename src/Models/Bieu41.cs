/*
 * Carries one row of four text fields followed by seventy-one nullable decimal columns, C1 through
 * C71, with no logic, indexer or array behind them, so code that walks the columns must name each
 * property or build the name as "C" plus a number and look it up by reflection.
 */
namespace GiaNongNghiep.WinClient.Models
{
    /// <summary>
    /// decimal keeps base-10 values exact, so 0.1m + 0.2m equals 0.3m, which double does not
    /// promise; moving values to or from the double-based rows in Bieu11 and Bieu13 needs an
    /// explicit cast.
    /// </summary>
    public class Bieu41
    {
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string MaVCPA { get; set; }
        public string DonViTinh { get; set; }
        /// <summary>
        /// Every C column is decimal?, so a blank cell is null rather than 0; arithmetic lifts over
        /// nulls, so with C1 = 2.5 and C2 = null, C1 + C2 is null, not 2.5, and a sum needs
        /// GetValueOrDefault or ?? 0 to count gaps as zero.
        /// </summary>
        public decimal? C1 { get; set; }
        public decimal? C2 { get; set; }
        public decimal? C3 { get; set; }
        public decimal? C4 { get; set; }
        public decimal? C5 { get; set; }
        public decimal? C6 { get; set; }
        public decimal? C7 { get; set; }
        public decimal? C8 { get; set; }
        public decimal? C9 { get; set; }
        public decimal? C10 { get; set; }
        public decimal? C11 { get; set; }
        public decimal? C12 { get; set; }
        public decimal? C13 { get; set; }
        public decimal? C14 { get; set; }
        public decimal? C15 { get; set; }
        public decimal? C16 { get; set; }
        public decimal? C17 { get; set; }
        public decimal? C18 { get; set; }
        public decimal? C19 { get; set; }
        public decimal? C20 { get; set; }
        public decimal? C21 { get; set; }
        public decimal? C22 { get; set; }
        public decimal? C23 { get; set; }
        public decimal? C24 { get; set; }
        public decimal? C25 { get; set; }
        public decimal? C26 { get; set; }
        public decimal? C27 { get; set; }
        public decimal? C28 { get; set; }
        public decimal? C29 { get; set; }
        public decimal? C30 { get; set; }
        public decimal? C31 { get; set; }
        public decimal? C32 { get; set; }
        public decimal? C33 { get; set; }
        public decimal? C34 { get; set; }
        public decimal? C35 { get; set; }
        public decimal? C36 { get; set; }
        public decimal? C37 { get; set; }
        public decimal? C38 { get; set; }
        public decimal? C39 { get; set; }
        public decimal? C40 { get; set; }
        public decimal? C41 { get; set; }
        public decimal? C42 { get; set; }
        public decimal? C43 { get; set; }
        public decimal? C44 { get; set; }
        public decimal? C45 { get; set; }
        public decimal? C46 { get; set; }
        public decimal? C47 { get; set; }
        public decimal? C48 { get; set; }
        public decimal? C49 { get; set; }
        public decimal? C50 { get; set; }
        public decimal? C51 { get; set; }
        public decimal? C52 { get; set; }
        public decimal? C53 { get; set; }
        public decimal? C54 { get; set; }
        public decimal? C55 { get; set; }
        public decimal? C56 { get; set; }
        public decimal? C57 { get; set; }
        public decimal? C58 { get; set; }
        public decimal? C59 { get; set; }
        public decimal? C60 { get; set; }
        public decimal? C61 { get; set; }
        public decimal? C62 { get; set; }
        public decimal? C63 { get; set; }
        public decimal? C64 { get; set; }
        public decimal? C65 { get; set; }
        public decimal? C66 { get; set; }
        public decimal? C67 { get; set; }
        public decimal? C68 { get; set; }
        public decimal? C69 { get; set; }
        public decimal? C70 { get; set; }
        /// <summary>
        /// C71 ends the run, so a reflective lookup such as GetProperty("C72") returns null and a
        /// loop over column numbers must stop at 71.
        /// </summary>
        public decimal? C71 { get; set; }
    }
}
