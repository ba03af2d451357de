/*
 * Four mail compose modes, numbered 0 to 3 in declaration order.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum MailTypes 
    {
        NewMail,
        Reply,
        ReplyAll,
        Foward 
    }
}
