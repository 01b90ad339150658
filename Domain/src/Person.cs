/*
 * Holds a person's identity and names, plus a derived display name.
 */
namespace Domain
{
    public class Person
    {
        public int PersonId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// Joins with one space, so "Ada" and "Lovelace" give "Ada Lovelace".
        /// </summary>
        public string FirstLastName => $"{FirstName} {LastName}";
    }
}
