/*
 * One exported content row; each content kind decides what fills Content and AdditionalContent,
 * and CustomFlag carries autoplay.
 */
using Exchange.Enums;

namespace Exchange.Export
{
    public class ExContent
    {
        public EnumContentType ContentType { get; set; }
        public string Content { get; set; }
        public string AdditionalContent { get; set; }
        public bool CustomFlag { get; set; }
    }
}
