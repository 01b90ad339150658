/*
 * Drops and recreates the database whenever the model changes, then seeds it with two people.
 */
using System.Data.Entity;
using Domain;

namespace DAL.Helpers
{
    public class DbInitializer : DropCreateDatabaseIfModelChanges<AppDbContext>
    {
        protected override void Seed(AppDbContext context)
        {
            context.People.Add(new Person { FirstName = "John", LastName = "Sample" });
            context.People.Add(new Person { FirstName = "Jane", LastName = "Example" });

            // Without this call the two added people stay only in the context and are never
            // written to the new database.
            context.SaveChanges();
        }
    }
}
