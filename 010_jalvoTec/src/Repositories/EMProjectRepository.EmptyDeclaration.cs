using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Net.WebSockets;
using System.Security;

namespace jalvoTec.Repositories
{
    public partial class EMProjectRepository : IEMProjectRepository, IEMObjectRepository<EMProject>
    {



    }
}
