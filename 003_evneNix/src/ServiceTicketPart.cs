/*
 * Adds a short ServiceTicketPartID to Part. Setting it raises no OnPropertyChanged event, and
 * everything else is inherited.
 */
namespace evneNix
{
    public class ServiceTicketPart : Part
    {

        #region Member Vars

        private short _ServiceTicketPartID;
        #endregion  Member Vars

        #region Properties

        public short ServiceTicketPartID
        {
            get { return _ServiceTicketPartID; }
            set { _ServiceTicketPartID = value; }
        }
        #endregion Properties
    }
}
