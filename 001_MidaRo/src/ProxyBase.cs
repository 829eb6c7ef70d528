using System;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace MidaRo
{
	/// <summary>
	/// Base of every proxy class: each [ProxyMethod] queues itself into the ProxyData batch with
	/// AddCommand, for the diary the proxy was made for. The batch layout is described in ProxyData.
	/// </summary>
	public abstract class ProxyBase
	{
		private ProxyData proxyData;
		private int diaryref;
		private int instance;

		protected ProxyBase(ProxyData proxyData, int diaryref)
		{
			this.proxyData = proxyData;
			this.diaryref = diaryref;
			this.instance = proxyData.NewInstance();
		}

		/// <summary>
		/// Queues one command: the method's class and name, this proxy's diaryref and the arguments
		/// in parameter order (null means none). Returns the command's index, which names its
		/// result table in Core.Run's answer.
		/// </summary>
		protected int AddCommand(MethodBase method, params object[] args)
		{
			if (!method.IsDefined(ProxyMethodAttribute.Type, false) || !method.DeclaringType.IsDefined(ProxyClassAttribute.Type, false))
				throw new ArgumentException("Not a proxy method: " + method.Name);

			DataTable commands = proxyData.dataSet.Tables["command"];
			int index = commands.Rows.Count + 1;
			commands.Rows.Add(new object[] { index, method.DeclaringType.FullName, method.Name, diaryref, instance });

			if (args != null)
			{
				ParameterInfo[] parameters = method.GetParameters();
				DataTable argTable = proxyData.dataSet.Tables["arg"];
				for (int i = 0; i < args.Length; i++)
				{
					object value = args[i] == null ? (object)DBNull.Value : Convert.ToString(args[i], CultureInfo.InvariantCulture);
					argTable.Rows.Add(new object[] { index, i, parameters[i].Name, parameters[i].ParameterType.FullName, value });
				}
			}
			return index;
		}
	}
}
