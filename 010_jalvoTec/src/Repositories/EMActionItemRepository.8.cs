using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.ComponentModel.DataAnnotations;
using static emanageLibrary.LoggingHelper;
using Intuit.Ipp.Data;
using System.Diagnostics.Eventing.Reader;

namespace jalvoTec.Repositories
{   public partial class EMActionItemRepository : IEMActionItemRepository, IEMObjectRepository<jalvoTec.BusinessObjects.EMActionItem>
    {

    }
}
