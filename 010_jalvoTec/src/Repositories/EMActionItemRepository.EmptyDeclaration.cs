using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Eventing.Reader;

namespace jalvoTec.Repositories
{   public partial class EMActionItemRepository : IEMActionItemRepository, IEMObjectRepository<jalvoTec.BusinessObjects.EMActionItem>
    {

    }
}
