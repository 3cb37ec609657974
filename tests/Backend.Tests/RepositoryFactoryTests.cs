using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Program;
using Shared;
using Xunit;

namespace Backend.Tests
{
    [Collection("SQL Server stand-in")]
    public class RepositoryFactoryTests
    {
        private static IPersonRepository CreateRepository(string repositoryType)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The RepositoryType key must already exist in the config. RefreshSection makes
            // ConfigurationManager reread the saved file, so the factory sees the new value rather
            // than the cached one.
            config.AppSettings.Settings["RepositoryType"].Value = repositoryType;
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            return RepositoryFactory.GetRepository();
        }

        [Fact]
        public void CSVRepositoryReadsThePeopleOfDataTxt()
        {
            List<Person> people = CreateRepository("CSVFileRepository.CSVRepository, CSVRepository").GetPeople().ToList();

            // Sequence equality is checked element by element, so the people must come back in
            // file order.
            Assert.Equal(new[] { "Layla", "Omar", "Huda", "Yusuf", "Mariam" }, people.Select(p => p.FirstName));
            Assert.Equal(5, people[4].Id);
            Assert.Equal("Aziz", people[4].LastName);
            Assert.Equal(new DateTime(2001, 1, 21), people[4].BirthDate);
        }

        [Fact]
        public void ServiceRepositoryGivesItsPeople()
        {
            IEnumerable<Person> people = CreateRepository("WebServiceRepository.ServiceRepository, WebServiceRepository").GetPeople();

            Assert.Equal(new[] { "Nadia", "Rami", "Samir", "Karim" }, people.Select(p => p.FirstName));
        }

        [Fact]
        public void SQLRepositoryReadsThePeopleTableAgainOnAPooledConnection()
        {
            IPersonRepository repository = CreateRepository("SQLDatabaseRepository.SQLRepository, SQL_Database_Repository");

            List<Person> people = repository.GetPeople().ToList();
            Assert.Equal(new[] { "Salma", "Tariq", "Rania", "Ziad" }, people.Select(p => p.FirstName));
            Assert.Equal(4, people[3].Id);
            Assert.Equal("Barakat", people[3].LastName);
            Assert.Equal(new DateTime(1999, 7, 8), people[3].BirthDate);
            // A second GetPeople call must return the same last names in the same order.
            Assert.Equal(people.Select(p => p.LastName), repository.GetPeople().Select(p => p.LastName));
        }
    }
}
