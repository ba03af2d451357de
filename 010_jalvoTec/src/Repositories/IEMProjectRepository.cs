/*
 * Extends the generic EMProject store with an add that also takes the current user's id, and a
 * parameterless list query named for drop-down use.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMProjectRepository : IEMObjectRepository<EMProject>
    {
        EMProject AddProject(EMProject viewModelProject, int CurrentUserId);
        List<EMProject> GetAllActiveProjectsForDropDown();
    }
}
