using Exchange.Export;

namespace Database
{
    /// <summary>
    /// Box around a route, as DbGeo.GetRechtangelBox computes it; not stored.
    /// </summary>
    public class TblRectangle
    {
        public ExVector LeftTop { get; set; }
        public ExVector RightBotton { get; set; }
    }
}
