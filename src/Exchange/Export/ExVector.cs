/*
 * Geographic point in degrees; DbGeo measures and boxes lists of these.
 */
namespace Exchange.Export
{
    public class ExVector
    {
        public double Lat { get; set; }
        public double Lon { get; set; }
    }
}
