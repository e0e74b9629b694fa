/*
 * Exported route box: LeftTop has the highest latitude and the lowest longitude.
 */
namespace Exchange.Export
{
    public class ExBoundingBox
    {
        public ExVector LeftTop { get; set; }
        public ExVector RightBotton { get; set; }
    }
}
