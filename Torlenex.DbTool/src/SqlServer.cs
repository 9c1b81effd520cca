/*
 * Discovers SQL Server instances and can start the SQL Browser service on given machines.
 * FindInstances queries two sources, SMO's EnumAvailableSqlServers and ADO.NET's
 * SqlDataSourceEnumerator, and maps each result row to a SqlServer. It then merges them with
 * ServerInstanceComparer, so an instance reported by both sources appears once, matched on server
 * and instance names without regard to case. StartSqlBrowserService reuses one ServiceController
 * across all machines and swallows every failure, so an unreachable machine does not end the loop.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Microsoft.SqlServer.Management.Smo;

namespace Torlenex.DbTool
{
    public class SqlServer
    {
        public SqlServer(string name, string server, string instance, string version, Boolean isClustered, Boolean isLocal)
        {
            Name = name;
            Server = server;
            Instance = instance;
            Version = version;
            IsClustered = isClustered;
            IsLocal = isLocal;
        }

        public string Name { get; private set; }
        public bool IsClustered { get; private set; }
        public bool IsLocal { get; private set; }
        public string Server { get; private set; }
        public string Instance { get; private set; }
        public string Version { get; private set; }

        /// <summary>
        /// Joins the server and instance names with a backslash: server "DB01" and instance
        /// "SQLEXPRESS" give "DB01\SQLEXPRESS".
        /// </summary>
        public string Title => $"{Server}\\{Instance}";

        public string Description => $"Version: {Version}";

        /// <summary>
        /// For each machine, tries to bring SQLBrowser to a running state depending on its current
        /// status; Running, StartPending, ContinuePending and any other status are left untouched.
        /// </summary>
        public void StartSqlBrowserService(List<string> activeMachines)
        {
            var serviceController = new ServiceController();
            serviceController.ServiceName = "SQLBrowser";

            foreach (var machine in activeMachines)
                try
                {
                    // Reassigning MachineName points the shared controller at the next machine
                    // before its status is read.
                    serviceController.MachineName = machine;
                    // The status is matched by the name of its enum value, so each case label must
                    // spell a ServiceControllerStatus member exactly.
                    switch (serviceController.Status.ToString())
                    {
                        // A paused service is resumed with Continue rather than Start.
                        case "Paused":
                            serviceController.Continue();
                            break;
                        // For a pending transition it waits a fixed 5 seconds and then attempts
                        // Start; any exception from that attempt is ignored.
                        case "PausePending":
                            Thread.Sleep(5000);
                            try
                            {
                                serviceController.Start();
                            }
                            catch (Exception ex)
                            {
                                // nothing
                            }

                            break;
                        case "Stopped":
                            serviceController.Start();
                            break;
                        case "StopPending":
                            Thread.Sleep(5000);
                            try
                            {
                                serviceController.Start();
                            }
                            catch (Exception ex)
                            {
                                // nothing
                            }

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // nothing
                }
        }
        
        /// <summary>
        /// Both discovery calls run during this method; the returned sequence performs the
        /// deduplicating merge each time it is enumerated. When both sources report an instance,
        /// Union keeps the SMO entry, because elements from the first sequence are yielded first.
        /// Rows from the ADO.NET enumerator use the instance name as Name, always get IsLocal
        /// false, and count as clustered only when IsClustered reads "Yes" in any case.
        /// </summary>
        public static IEnumerable<SqlServer> FindInstances()
        {
            return (from dataRow in SmoApplication.EnumAvailableSqlServers()
                                                  .Rows
                                                  .Cast<System.Data.DataRow>()
                    let instance = dataRow[ "Instance" ].ToString()
                    let server = dataRow[ "Server" ].ToString()
                    let version = dataRow[ "Version" ].ToString()
                    let name = dataRow[ "Name" ].ToString()
                    let isClustered = Convert.ToBoolean(dataRow[ "IsClustered" ])
                    let isLocal = Convert.ToBoolean(dataRow[ "IsLocal" ])
                    select new SqlServer(name,
                                         server,
                                         instance,
                                         version,
                                         isClustered,
                                         isLocal)).Union(from dataRow in SqlDataSourceEnumerator.Instance
                                                                                                .GetDataSources()
                                                                                                .Rows
                                                                                                .Cast<System.Data.DataRow>()
                                                         let instance = dataRow[ "InstanceName" ].ToString()
                                                         let server = dataRow[ "ServerName" ].ToString()
                                                         let version = dataRow[ "Version" ].ToString()
                                                         let isClustered = string.Equals(dataRow[ "IsClustered" ].ToString(), "Yes", StringComparison.OrdinalIgnoreCase)
                                                         select new SqlServer(instance,
                                                                              server,
                                                                              instance,
                                                                              version,
                                                                              isClustered,
                                                                              false), new ServerInstanceComparer());
        }

        /// <summary>
        /// Treats two entries as the same instance when Server and Instance match, ignoring case,
        /// while Name, Version and the flags play no part.
        /// </summary>
        private sealed class ServerInstanceComparer : IEqualityComparer<SqlServer>
        {
            public bool Equals(SqlServer x, SqlServer y)
            {
                // This check also makes two null references equal before the null test below.
                if (ReferenceEquals(x, y)) return true;
                if (x == null || y == null) return false;
                return string.Equals(x.Server, y.Server, StringComparison.OrdinalIgnoreCase)
                       && string.Equals(x.Instance, y.Instance, StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>
            /// XOR of the case-insensitive hashes, with null treated as empty, so names that Equals
            /// considers equal hash alike; swapped server and instance values only produce a
            /// collision.
            /// </summary>
            public int GetHashCode(SqlServer obj)
            {
                return StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Server ?? string.Empty) ^
                       StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Instance ?? string.Empty);
            }
        }
    }
}
