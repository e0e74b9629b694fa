using System.ComponentModel.DataAnnotations;

namespace Database
{
    /// <summary>
    /// One text in each supported language; DbLanguage.GetContent picks one of them.
    /// </summary>
    public class TblLanguage
    {
        [Key]
        public int Id { get; set; }

        public string De { get; set; }
        public string En { get; set; }
        public string Fr { get; set; }
        public string It { get; set; }
        public string Zh { get; set; }
        public string Ar { get; set; }
        public string Es { get; set; }
        public string Tr { get; set; }
        public string Pt { get; set; }
    }
}
