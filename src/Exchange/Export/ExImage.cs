/*
 * Exported image pair: Heigh takes ImageHigh and Low takes ImageLow.
 */
namespace Exchange.Export
{
    public class ExImage
    {
        public string Heigh { get; set; }
        public string Low { get; set; }
    }
}
