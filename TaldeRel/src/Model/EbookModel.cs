/*
 * Holds one e-ledger row as plain strings; Extensions.XmlToModel fills it by looking up a public
 * field with each column's exact name, so renaming a field drops that column's value without any
 * error.
 */
namespace TaldeRel.Model
{
    /// <summary>
    /// One e-ledger piece; each field is filled from the column of its name.
    /// </summary>
    public class EbookModel
    {
        /// <summary>
        /// Column names are matched case-sensitively by reflection; a column with no matching field
        /// is ignored, and a field with no column stays null.
        /// </summary>
        public string ed_vergino;
        public string ed_yevdosyadi;
        public string ed_yevimza;
        public string ed_yevberat;
        public string ed_yevberatdosyadi;
        public string ed_yevberatimza;
        public string ed_yevberatonay;
        public string ed_yevberatgonderim;
        public string ed_kebdosyadi;
        public string ed_kebimza;
        public string ed_kebberat;
        public string ed_kebberatdosyadi;
        public string ed_kebberatimza;
        public string ed_kebberatonay;
        public string ed_kebberatgonderim;
        public string ed_defterraporu;
        public string ed_defterraporudosyadi;
        public string ed_defterraporuimza;
        public string ed_envdosyadi;
        public string ed_envimza;
        public string ed_envberat;
        public string ed_envberatdosyadi;
        public string ed_envberatimza;
        public string ed_envberatonay;
        public string ed_envberatgonderim;
    }
}
