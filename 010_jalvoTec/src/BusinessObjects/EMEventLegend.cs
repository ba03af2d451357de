/*
 * Reads an EventsColorLegend row into a legend entry that pairs an event type with a color string,
 * keyed by the row's EventColorId in the inherited ID.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMEventLegend : EMObject
    {
        public string EventType { get; set; }
        public string Color { get; set; }


        #region static methods

        public static EMEventLegend ConvertBaseProperties(EventsColorLegend input)
        {
            var returnValue = new EMEventLegend();

            returnValue.ID = input.EventColorId;
            returnValue.EventType = input.EventType;
            returnValue.Color = input.Color;

            return returnValue;
        }

        #endregion
    }
}
