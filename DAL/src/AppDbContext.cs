/*
 * Entity Framework context that exposes people, registers a seeding initializer and traces the
 * SELECT statements it generates.
 */
using System.Diagnostics;
using System.Data.Entity;
using Domain;
using DAL.Helpers;

namespace DAL
{
    public class AppDbContext : DbContext
    {
        public DbSet<Person> People { get; set; }

        public AppDbContext()
            : base("name=AppDbConnectionString")
        {
            Database.SetInitializer(new DbInitializer());

            // Any log text that does not start with SELECT becomes an empty string, so only
            // queries, each followed by blank lines, reach the trace output.
            Database.Log = s => Trace.Write(s.StartsWith("SELECT") ? s + "\n\n" : "");
        }
    }
}
