/*
 * Creates a DbConnection from a connection string.
 */
using System.Data.Common;

namespace App.Database
{
	internal interface IConnectionFactory
	{
		DbConnection CreateConnection(string connectionString);
	}
}
