// Stand-in for the outside CommonLibrary Querybuilder service: its contract, its client (the web site
// calls ExecuteQuery) and the service that the AlraBex service host opens, which runs the query text
// against the application database, a page of it when asked, and returns its columns and rows.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    [ServiceContract]
    public interface IQuerybuilderService
    {
        [OperationContract]
        void Ping();

        [OperationContract]
        ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request);
    }

    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class ExecuteQueryRequestMessage
    {
        public ExecuteQueryRequestMessage(IRequestCaller Caller)
        {
            MessageInfo = new RequestMessageInfo { ApplicationName = Caller.GetApplicationName(), CompanyCode = Caller.GetCompanyCode(), UserCode = Caller.GetUserCode(), LanguageCode = Caller.GetLanguageCode() };
        }

        [DataMember]
        public RequestMessageInfo MessageInfo { get; set; }

        /// <summary>The query (SQL) to run.</summary>
        [DataMember]
        public string QueryText { get; set; }

        /// <summary>The columns the caller shows; the result gives the query's own columns.</summary>
        [DataMember]
        public CustomListDataContract<QueryResultColumnDataContract> Columns { get; set; }

        /// <summary>Whether only the rows StartIndex to EndIndex (1-based, inclusive) are returned.</summary>
        [DataMember]
        public bool HasPagingLogic { get; set; }

        [DataMember]
        public int StartIndex { get; set; }

        [DataMember]
        public int EndIndex { get; set; }
    }

    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class ExecuteQueryResponseMessage
    {
        /// <summary>The query's columns, in order.</summary>
        [DataMember]
        public CustomListDataContract<QueryResultColumnDataContract> Columns { get; set; }

        /// <summary>The rows; HasMoreEntities tells that rows follow the page.</summary>
        [DataMember]
        public CustomListDataContract<QueryResultRowDataContract> QueryResult { get; set; }
    }

    /// <summary>
    /// Client of the Querybuilder service on the endpoint of the application's config.
    /// </summary>
    public class QuerybuilderServiceClient : ClientBase<IQuerybuilderService>, IQuerybuilderService
    {
        public void Ping()
        {
            Channel.Ping();
        }

        public ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request)
        {
            return Channel.ExecuteQuery(request);
        }
    }

    /// <summary>
    /// The Querybuilder service: runs queries against the database of the connection string named by
    /// the appSetting QuerybuilderDatabase.
    /// </summary>
    public class QuerybuilderService : IQuerybuilderService
    {
        public void Ping()
        {
        }

        public ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["QuerybuilderDatabase"]];
            DbProviderFactory factory = DbProviderFactories.GetFactory(string.IsNullOrEmpty(settings.ProviderName) ? "Mono.Data.Sqlite" : settings.ProviderName);
            ExecuteQueryResponseMessage response = new ExecuteQueryResponseMessage
            {
                Columns = new CustomListDataContract<QueryResultColumnDataContract> { Items = new CustomList<QueryResultColumnDataContract>() },
                QueryResult = new CustomListDataContract<QueryResultRowDataContract> { Items = new CustomList<QueryResultRowDataContract>() }
            };
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = request.QueryText;
                    if (request.HasPagingLogic)
                    {
                        // one row past the page tells whether more rows follow
                        command.CommandText = "SELECT * FROM (" + request.QueryText + ") LIMIT @PageRows OFFSET @PageOffset";
                        AddParameter(command, "@PageRows", request.EndIndex - request.StartIndex + 2);
                        AddParameter(command, "@PageOffset", Math.Max(request.StartIndex - 1, 0));
                    }
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            response.Columns.Items.Add(new QueryResultColumnDataContract { Name = reader.GetName(i), Position = i });
                        }
                        while (reader.Read())
                        {
                            if (request.HasPagingLogic && response.QueryResult.Count > request.EndIndex - request.StartIndex)
                            {
                                response.QueryResult.HasMoreEntities = true;
                                break;
                            }
                            QueryResultRowDataContract row = new QueryResultRowDataContract { Values = new CustomList<string>() };
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                row.Values.Add(reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i)));
                            }
                            response.QueryResult.Items.Add(row);
                        }
                    }
                }
            }
            return response;
        }

        private static void AddParameter(DbCommand command, string name, int value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
