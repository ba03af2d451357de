namespace jalvoTec.Repositories
{
    // The interface EMSurveyRepository implements; it adds no members of its own.
    public interface IEMSurveyRepository
    {
    }
}
