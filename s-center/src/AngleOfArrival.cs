/*
 * Holds one anchor's angle reading; the anchor id is fixed at construction and both angles are
 * settable.
 */
namespace welranix.s_center
{
    public class AngleOfArrival
    {
        public AngleOfArrival(string anchorId)
        {
            AnchorId = anchorId;
        }

        public string AnchorId { get; private set; }

        public int Azimuth { get; set; }

        public int Elevation { get; set; }
    }
}
