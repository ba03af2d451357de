/*
 * An EF Core context over LiveUpdateContext. It uses SQL Server with its stored connection string
 * only when the options it was given have not already configured a provider.
 */
using Microsoft.EntityFrameworkCore;

namespace jalvoTec
{
	public class Entities : LiveUpdateContext
	{
		private string connString;
		public Entities(string connectionString)
		{
			connString = connectionString;
		}

		public Entities(DbContextOptions<LiveUpdateContext> options)
			: base(options)
		{
		}

		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
		{
			if (!optionsBuilder.IsConfigured)
			{
				optionsBuilder.UseSqlServer(connString);
			}
		}
	}
}
