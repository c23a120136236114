/*
 * Creates a DbCommand for the given command text on a supplied connection.
 */
using System.Data.Common;

namespace App.Database
{
	internal interface ICommandFactory
	{
		DbCommand CreateCommand(string commandText, DbConnection connection);
	}
}
