namespace mirevik.Finance
{
    /// <summary>An entry of a drop-down that shows and stores the same name.</summary>
    public class NameItem<T>
    {
        public NameItem(T name)
        {
            Name = name;
        }

        public T Name { get; }
    }
}
