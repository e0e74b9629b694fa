using System.ComponentModel.DataAnnotations;

namespace Database
{
    /// <summary>
    /// Mp3Link holds one link per language; Mp3LinkBackground is the unlocalized track.
    /// </summary>
    public class TblAudio
    {
        [Key]
        public int Id { get; set; }

        public virtual TblLanguage Mp3Link { get; set; }
        public string Mp3LinkBackground { get; set; }
    }
}
