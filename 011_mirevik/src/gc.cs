namespace mirevik
{
    /// <summary>
    /// An ID and a name for a lookup's list (DisplayMember "Name", ValueMember "ID").
    /// </summary>
    public class gc<TId, TName>
    {
        public gc(TId id, TName name) { ID = id; Name = name; }
        public TId ID { get; }
        public TName Name { get; }
    }
}
