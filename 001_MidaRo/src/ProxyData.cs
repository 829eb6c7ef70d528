using System;
using System.Data;

namespace MidaRo
{
	/// <summary>
	/// One batch of queued proxy commands, with the credentials the Core service signs in with,
	/// since Core.Run(DataSet) has no login call of its own. The batch is the DataSet dataSet:
	///   table "session": userid, password, sysid (one row, written here);
	///   table "command": index (the value AddCommand returns, and the name of the command's
	///     result table in Core.Run's answer), class (full name of the proxy class), method,
	///     diaryref, instance (one id per proxy object, so two proxies in a batch keep apart);
	///   table "arg": command (its index), position (0-based), name, type, value (an invariant
	///     culture string, DBNull for null).
	/// </summary>
	public class ProxyData
	{
		public DataSet dataSet;
		private int nextInstance = 0;

		public ProxyData(string userid, string password, string sysid)
		{
			dataSet = new DataSet("batch");

			DataTable session = dataSet.Tables.Add("session");
			session.Columns.Add("userid", typeof(string));
			session.Columns.Add("password", typeof(string));
			session.Columns.Add("sysid", typeof(string));
			session.Rows.Add(new object[] { userid, password, sysid });

			DataTable command = dataSet.Tables.Add("command");
			command.Columns.Add("index", typeof(int));
			command.Columns.Add("class", typeof(string));
			command.Columns.Add("method", typeof(string));
			command.Columns.Add("diaryref", typeof(int));
			command.Columns.Add("instance", typeof(int));

			DataTable arg = dataSet.Tables.Add("arg");
			arg.Columns.Add("command", typeof(int));
			arg.Columns.Add("position", typeof(int));
			arg.Columns.Add("name", typeof(string));
			arg.Columns.Add("type", typeof(string));
			arg.Columns.Add("value", typeof(string));
		}

		/// <summary>
		/// Hands each proxy object of this batch its own instance id.
		/// </summary>
		internal int NewInstance()
		{
			return ++nextInstance;
		}
	}
}
