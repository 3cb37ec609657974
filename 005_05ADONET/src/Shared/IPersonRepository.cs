/*
 * Person store operations; the tests get CSV, web-service and SQL implementations of it through
 * RepositoryFactory.
 */
using System.Collections.Generic;

namespace Shared
{
    public interface IPersonRepository
    {
        void AddPerson(Person person);

        IEnumerable<Person> GetPeople();

        Person GetPerson(string firstName);

        void UpdatePerson(int personId, Person updatedPerson);

        void DeletePerson(string firstName);

        void UpdatePeople(IEnumerable<Person> updatedPeople);
    }
}
