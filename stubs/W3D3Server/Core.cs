// Stand-in for the W3D3 web-service server: W3D3nose/Core.asmx, which runs a MidaRo batch
// (001_MidaRo/src/ProxyData.cs): it signs in with the batch's session row, runs each command by
// calling the same service method as the SOAP proxies do (the command's diaryref going to the
// method's diaryref parameter), each proxy instance in a session of its own, and answers one table
// per command that fetches, named by the command's index.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace W3D3Server
{
	// The batch DataSet as the request carries it (inline schema and diffgram); SoapCore leaves a
	// parameter of type DataSet unread, so Run takes it through this class.
	public class Batch : IXmlSerializable
	{
		public DataSet Data = new DataSet();

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(System.Xml.XmlReader reader)
		{
			((IXmlSerializable)Data).ReadXml(reader);
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			((IXmlSerializable)Data).WriteXml(writer);
		}
	}

	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class Core : ServiceBase
	{
		// "<module>/<service>" in lower case -> the service class.
		public static readonly Dictionary<string, Type> Services = new Dictionary<string, Type>();
		private readonly IServiceProvider provider;

		public Core(Store store, Sessions sessions, IHttpContextAccessor http, IServiceProvider provider) : base(store, sessions, http)
		{
			this.provider = provider;
		}

		[OperationContract]
		[return: XmlElement("RunResult")]
		public DataSet Run(Batch commands)
		{
			DataSet data = commands == null ? null : commands.Data;
			object caller = http.HttpContext.Items["session"];
			try
			{
				DataRow login = data.Tables["session"].Rows[0];
				Session batch = new Session { Id = "batch" };
				http.HttpContext.Items["session"] = batch;
				if (Login(login["userid"] as string, login["password"] as string, login["sysid"] as string) != 1)
					throw new FaultException("Inloggningen misslyckades.");

				DataSet result = new DataSet();
				Dictionary<int, KeyValuePair<object, Session>> instances = new Dictionary<int, KeyValuePair<object, Session>>();
				foreach (DataRow command in data.Tables["command"].Select("", "index"))
				{
					int index = Convert.ToInt32(command["index"]);
					string[] name = command["class"].ToString().Split('.');
					Type type;
					if (name.Length < 3 || !Services.TryGetValue((name[name.Length - 2] + "/" + name[name.Length - 1]).ToLowerInvariant(), out type))
						throw new FaultException("Okänd tjänst: " + command["class"]);
					int instance = Convert.ToInt32(command["instance"]);
					if (!instances.ContainsKey(instance))
						instances[instance] = new KeyValuePair<object, Session>(ActivatorUtilities.CreateInstance(provider, type), new Session { Id = "batch" + instance, User = batch.User });
					http.HttpContext.Items["session"] = instances[instance].Value;

					string methodName = command["method"].ToString();
					MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase));
					if (method == null)
						throw new FaultException("Okänt kommando: " + command["class"] + "." + methodName);
					object answer;
					try
					{
						answer = method.Invoke(instances[instance].Key, Arguments(method, data, index, Convert.ToInt32(command["diaryref"])));
					}
					catch (TargetInvocationException e)
					{
						throw e.InnerException;
					}
					DataSet ds = answer as DataSet;
					if (ds != null && ds.Tables.Count > 0)
					{
						DataTable table = ds.Tables[0];
						ds.Tables.Remove(table);
						table.TableName = index.ToString(CultureInfo.InvariantCulture);
						result.Tables.Add(table);
					}
				}
				result.AcceptChanges();
				return result;
			}
			finally
			{
				http.HttpContext.Items["session"] = caller;
			}
		}

		// The method's arguments: diaryref from the command, the others from its arguments in order.
		private static object[] Arguments(MethodInfo method, DataSet commands, int index, int diaryref)
		{
			Queue<object> args = new Queue<object>(commands.Tables["arg"].Select("command = " + index, "position").Select(a => a["value"]));
			return method.GetParameters().Select(p =>
			{
				if (p.Name == "diaryref")
					return diaryref;
				object value = args.Count > 0 ? args.Dequeue() : DBNull.Value;
				if (value == DBNull.Value)
					return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
				return Convert.ChangeType(value, p.ParameterType, CultureInfo.InvariantCulture);
			}).ToArray();
		}
	}
}
