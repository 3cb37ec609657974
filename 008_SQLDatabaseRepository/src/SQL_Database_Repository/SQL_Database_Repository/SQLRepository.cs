/*
 * Serves Person records from a SQL Server database as an IPersonRepository, and only GetPeople
 * reaches the database. It opens a connection from the PeopleDB connection string, queries the
 * People table and maps each row to a Person. The nested using blocks dispose the reader, command
 * and connection in reverse order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using Shared;

namespace SQLDatabaseRepository
{
    public class SQLRepository : IPersonRepository
    {
        public void AddPerson(Person person)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Person> GetPeople()
        {
            List<Person> People = new List<Person>();

            // The application config must hold a PeopleDB connection string; without it the
            // indexer yields null and ToString throws before any connection opens.
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["PeopleDB"].ToString()))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("SELECT * FROM People", connection))
                {

                    using (var reader = command.ExecuteReader())
                    {
                        if (reader != null)
                        {
                            while (reader.Read())
                            {
                                // Each column is converted through its string form, so a NULL Id
                                // or BirthDate becomes an empty string and its parse throws.
                                var person = new Person()
                                {
                                    Id = Int32.Parse(reader["Id"].ToString()),
                                    FirstName = reader["FirstName"].ToString(),
                                    LastName = reader["LastName"].ToString(),
                                    BirthDate = DateTime.Parse(reader["BirthDate"].ToString())
                                };
                                People.Add(person);
                            }
                        }
                    }
                }
            }

            // The list is filled before returning, so callers receive every row after the
            // connection has closed.
            return People;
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
