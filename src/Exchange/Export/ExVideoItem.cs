/*
 * Exported video choice: the Link and VideoType of the chosen TblVideo.
 */
namespace Exchange.Export
{
    public class ExVideoItem
    {
        public string Link { get; set; }
        public string VideoType { get; set; }
    }
}
