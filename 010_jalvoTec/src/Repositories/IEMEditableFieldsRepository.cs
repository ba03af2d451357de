namespace jalvoTec.Repositories
{
    // The interface EMEditableFieldsRepository implements; it adds no members of its own.
    public interface IEMEditableFieldsRepository
    {
    }
}
