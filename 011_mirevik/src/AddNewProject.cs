namespace mirevik
{
    public partial class AddNewProject
    {
    }
}
