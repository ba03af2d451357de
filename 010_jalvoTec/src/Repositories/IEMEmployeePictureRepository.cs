namespace jalvoTec.Repositories
{
    // The interface EMEmployeePictureRepository implements; it adds no members of its own.
    public interface IEMEmployeePictureRepository
    {
    }
}
