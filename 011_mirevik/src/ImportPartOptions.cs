/*
 * Data record for one imported part option, with each string defaulting to empty and each number
 * to zero.
 */
namespace mirevik
{
    public class ImportPartOptions
    {
		public string  OptNum = ""; 
		public string  OptDescription = "";
		public string  LineItemNumber = "";
		public string  OptGroup = "";
		public double OptList = 0;
		public short IsError = 0;
        public string GroupCode = "";
        public string GroupDescription = "";
        public short Priority = 0;
        public short Level = 0;
        public short sourceIndex = 0;
    }
}
