/*
 * Serves people through the person repository interface. Each call to GetPeople builds a new list
 * of four Person records, so a caller that edits the returned list or its records changes nothing
 * that later calls return.
 */
using System;
using System.Collections.Generic;
using Shared;

namespace WebServiceRepository
{
    /// <summary>
    /// Declares no fields, so nothing persists between calls and every returned value is built
    /// inside the method that returns it.
    /// </summary>
    public class ServiceRepository : IPersonRepository
    {
        public void AddPerson(Person person)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Person> GetPeople()
        {
            // BirthDate reads DateTime.Now separately for each record on each call, so the four
            // values can differ slightly and change from call to call, while the Ids stay 1 to 4.
            return new List<Person>()
            {
                new Person
                    {
                        Id = 1, FirstName = "Nadia",
                        LastName = "Farouk", BirthDate = DateTime.Now
                    },
                    new Person
                    {
                        Id = 2, FirstName = "Rami",
                        LastName = "Rami", BirthDate = DateTime.Now
                    },
                    new Person
                    {
                        Id = 3, FirstName = "Samir",
                        LastName = "Haddad", BirthDate = DateTime.Now
                    },
                    new Person
                    {
                        Id = 4, FirstName = "Karim",
                        LastName = "Tawfik", BirthDate = DateTime.Now
                    }
            };
        }

        public Person GetPerson(string firstName)
        {
            throw new NotImplementedException();
        }

        public void UpdatePerson(int personId, Person updatedPerson)
        {
            throw new NotImplementedException();
        }

        public void DeletePerson(string firstName)
        {
            throw new NotImplementedException();
        }

        public void UpdatePeople(IEnumerable<Person> updatedPeople)
        {
            throw new NotImplementedException();
        } 
    }
}
