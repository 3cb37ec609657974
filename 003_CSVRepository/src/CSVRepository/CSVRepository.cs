/*
 * Reads person records from a comma-separated text file into a list, one per line, with fields in
 * the order id, first name, last name and birth date.
 */
using Shared;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace CSVFileRepository
{
    public class CSVRepository: IPersonRepository
    {
        public void AddPerson(Person person)
        {
            throw new NotImplementedException();
        }

        public void DeletePerson(string firstName)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Person> GetPeople()
        {

            var listOfPeopleFromCSV = new List<Person>();
            // The relative path resolves against the process's current directory, and a missing
            // file makes ReadAllLines throw.
            string[] readText = File.ReadAllLines("data.txt");
            foreach (string line in readText)
            {
                // A line with fewer than four fields makes the indexing below throw, and any extra
                // fields are ignored.
                string[] personData = line.Split(',');
                Person personFromCSV = new Person();
                personFromCSV.Id = int.Parse(personData[0].Trim());
                personFromCSV.FirstName = personData[1].Trim();
                personFromCSV.LastName = personData[2].Trim();
                // The date must be day/month/four-digit year, so 07/03/1990 gives 7 March 1990;
                // any other shape makes ParseExact throw a FormatException.
                personFromCSV.BirthDate = DateTime.ParseExact(personData[3].Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                listOfPeopleFromCSV.Add(personFromCSV);

            }
            return listOfPeopleFromCSV;
        }

        public Person GetPerson(string firstName)
        {
            throw new NotImplementedException();
        }

        public void UpdatePeople(IEnumerable<Person> updatedPeople)
        {
            throw new NotImplementedException();
        }

        public void UpdatePerson(int personId, Person updatedPerson)
        {
            throw new NotImplementedException();
        }
    }
}
