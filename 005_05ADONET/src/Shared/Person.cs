/*
 * Person record passed to and returned by IPersonRepository methods.
 */
using System;

namespace Shared
{
    public class Person
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime BirthDate { get; set; }
    }
}
