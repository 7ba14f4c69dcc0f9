using System;

namespace Pritelor.Api.Database
{
	/// <summary>
	/// How SqlHelper draws key values: QueryTables asks the database's sequences (nextval).
	/// </summary>
	public enum SequenceMode
	{
		QueryTables
	}
}
