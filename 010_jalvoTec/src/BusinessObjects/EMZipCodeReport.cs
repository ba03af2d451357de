/*
 * Carries one progress update, made of a current count, a total and a message, all set by the
 * constructor.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMZipCodeReport
    {
        public int current { get; set; }
        public int total { get; set; }
        public string message { get; set; }
        public EMZipCodeReport(int _current, int _total, string _message)
        {
            current = _current;
            total = _total;
            message = _message;
        }
    }
}
