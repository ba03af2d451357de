/*
 * Adds a short-typed ServiceTicketPartID to the shared Part line data; nothing else changes.
 */
namespace mirevik
{
    public class ServiceTicketPart : Part
    {
        private short _ServiceTicketPartID;

        public short ServiceTicketPartID
        {
            get => _ServiceTicketPartID;
            set => _ServiceTicketPartID = value;
        }
    }
}
