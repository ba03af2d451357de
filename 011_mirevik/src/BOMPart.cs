/*
 * Adds a BOMPartID to the shared Part line data.
 */
namespace mirevik
{
    public class BOMPart : Part
    {
        private int _BOMPartID;

        public int BOMPartID
        {
            get => _BOMPartID;
            set => _BOMPartID = value;
        }
    }
}
