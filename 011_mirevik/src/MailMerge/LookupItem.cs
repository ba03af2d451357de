namespace mirevik.MailMerge
{
    /// <summary>An entry of a lookup list: the value stored and the text shown.</summary>
    public class LookupItem
    {
        public LookupItem(object value, string display)
        {
            Value = value;
            Display = display;
        }

        public object Value { get; }
        public string Display { get; }
    }
}
