/*
 * Opens the database context, prints the ID and full name of the person whose last name sorts
 * first (nothing if there are no people), then waits for Enter before exiting.
 */
namespace ConsoleApp
{
    #region Using Directives

    using System;
    using System.Linq;
    using DAL;

    #endregion
    
    class Program
    {
        static void Main(string[] args)
        {
            using (AppDbContext context = new AppDbContext())
            {
                // test
                foreach (var person in context.People.OrderBy(a => a.LastName).Take(1))
                {
                    Console.WriteLine($"{person.PersonId} - {person.FirstLastName}");
                }
            }

            Console.Write("Press enter to exit!");
            Console.ReadLine();
        }
    }
}
