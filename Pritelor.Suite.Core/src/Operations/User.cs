/*
 * Checks a login name, password and group against the users and user_groups tables with one scalar
 * query, and keeps the matched usr_id for AuthorizationUser. The DataHelper property must be
 * assigned first; otherwise UserExistsOnGroup throws an uncaught NullReferenceException.
 */
using System;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Operations
{
	public class User
	{
		private DataHelper dataHelper;
		private int authUser = 0;
    
		public User()
		{

		}

		public bool UserExistsOnGroup(string username, string password, string group)
		{
			string query = "";
		
			query = "select a.usr_id from users a, user_groups b where a.usr_id=b.usr_id and a.login_name='" + EscapeLiteral(username);
			query = query + "' and a.password ='" + EscapeLiteral(password);
			query = query + "' and b.ugroup_id='" + EscapeLiteral(group) + "'";
		
			// A null scalar counts as no match and leaves authUser unchanged, so AuthorizationUser
			// still returns an earlier successful id or 0.
			object objDB = dataHelper.QueryScalar(query);
			if(objDB == null)
				return false;
			else
			{
				authUser = System.Convert.ToInt32(objDB);
				return true;
			}
		}

		private static string EscapeLiteral(string value)
		{
			// Doubles single quotes so each value stays inside its quoted literal, so O'Hara
			// becomes O''Hara. A null value becomes an empty string instead of failing in Replace.
			return value == null ? "" : value.Replace("'", "''");
		}

        public DataHelper DataHelper
		{
			get { return this.dataHelper; }
			set { this.dataHelper = value; }
		}

		public int AuthorizationUser
		{
			get { return this.authUser; }
		}
	}
}
