using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;

using Mono.Data.Sqlite;

namespace AlraBex.Services.Host
{
    /// <summary>
    /// AlraBex.Services.Host.exe: creates the database when its file is absent, opens every service
    /// of the app.config's system.serviceModel/services on its endpoints and runs until stopped.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Connection string of the application database (the repositories' database name).
        /// </summary>
        public const string DatabaseName = "MDATests";

        public static void Main(string[] args)
        {
            // Relative paths of the config (the database file) are the host's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            CreateDatabase();

            List<ServiceHost> hosts = new List<ServiceHost>();
            ServicesSection services = (ServicesSection)ConfigurationManager.GetSection("system.serviceModel/services");
            foreach (ServiceElement service in services.Services)
            {
                Type type = FindType(service.Name);
                if (type == null)
                {
                    Console.Error.WriteLine("{0}: no such service class in {1}; not opened", service.Name, ConfigurationManager.AppSettings["ServiceAssemblies"]);
                    continue;
                }
                ServiceHost host = new ServiceHost(type);
                host.Open();
                hosts.Add(host);
                foreach (var endpoint in host.Description.Endpoints)
                {
                    Console.WriteLine("{0} on {1}", service.Name, endpoint.Address);
                }
            }
            Console.WriteLine("AlraBex services are open; stop the process to close them.");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Runs the schema's CREATE TABLE statements on a new database file, when the file named by
        /// the connection string does not exist yet.
        /// </summary>
        private static void CreateDatabase()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[DatabaseName];
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(settings.ConnectionString);
            if (File.Exists(builder.DataSource))
            {
                return;
            }
            string schemaFile = ConfigurationManager.AppSettings["SchemaFile"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Schema.sql");
            string schema = File.ReadAllText(schemaFile);
            using (SqliteConnection connection = new SqliteConnection(settings.ConnectionString))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = schema;
                    command.ExecuteNonQuery();
                }
            }
            Console.WriteLine("Created the database {0} from {1}", builder.DataSource, schemaFile);
        }

        /// <summary>
        /// The service class of a configured service name, from the assemblies of the appSetting
        /// ServiceAssemblies (names separated by ';'); null when none has it.
        /// </summary>
        private static Type FindType(string name)
        {
            foreach (string assembly in ConfigurationManager.AppSettings["ServiceAssemblies"].Split(';'))
            {
                Type type = Assembly.Load(assembly.Trim()).GetType(name);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }
    }
}
