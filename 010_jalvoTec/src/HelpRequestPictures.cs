/*
 * Plain data class naming one video file and its explanation for the help request whose id is
 * HelpRequestId.
 */
namespace jalvoTec
{
    public class HelpRequestPictures
    {
        public int HelpRequestPicId
        { get; set; }
        public int HelpRequestId
        { get; set; }
        public string VideoFileName
        { get; set; }
        public string VideoFileExplaination
        { get; set; }
    }
}
