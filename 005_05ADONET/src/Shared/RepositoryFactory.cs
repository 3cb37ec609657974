/*
 * Creates the person repository whose type name is in the RepositoryType app setting, using
 * reflection so configuration alone picks the class.
 */
using System;
using System.Configuration;
using Shared;

namespace Program
{
    public class RepositoryFactory
    {
        public static IPersonRepository GetRepository()
        {
            string type = ConfigurationManager.AppSettings["RepositoryType"];
            Type repositoryType = Type.GetType(type);
            object repositoryObject = Activator.CreateInstance(repositoryType);
            // The as cast gives null when the created object does not implement IPersonRepository.
            IPersonRepository repository = repositoryObject as IPersonRepository;
            return repository;
        }
    }
}
