/*
 * Prints each person from the configured repository as id, first name and last name, one per line,
 * then waits for a key press before exiting.
 */
using System;
using System.Collections.Generic;
using Shared;

namespace Program
{
    class Program
    {
        static void Main(string[] args)
        {
            FetchData();
            Console.ReadKey();
        }

        private static void FetchData()
        {
            // The concrete repository is chosen by app configuration, not by this code.
            IPersonRepository PersonRepo = RepositoryFactory.GetRepository();
            IEnumerable<Person> people = PersonRepo.GetPeople();
            displayPeople(people);
        }

        private static void displayPeople(IEnumerable<Person> people)
        {
            foreach(Person person in people)
                Console.WriteLine(person.Id + " " + person.FirstName + " " + person.LastName);
        }
    }
}
