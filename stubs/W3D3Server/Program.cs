// Stand-in for the W3D3 web-service server: serves the SOAP services that the add-in, the workspace
// client and the MidaRo library call, at /Webservices/<Module>/<Service>.asmx (any letter case),
// over data loaded from a seed file. Start: dotnet run --project stubs/W3D3Server -- --urls http://127.0.0.1:8080 [--seed <file>]
using System;
using System.IO;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;

namespace W3D3Server
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
			builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
			string seed = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
			Store store = Store.Load(seed);
			builder.Services.AddSingleton(store);
			builder.Services.AddSingleton<Sessions>();
			builder.Services.AddHttpContextAccessor();
			builder.Services.AddSoapCore();
			builder.Services.AddScoped<WorkSpaceServer2>();
			builder.Services.AddScoped<RegStartForm>();
			builder.Services.AddScoped<OfficialOpenCasesList>();
			builder.Services.AddScoped<Workdocument>();
			builder.Services.AddScoped<Settings>();
			builder.Services.AddScoped<ExecQuery>();
			builder.Services.AddScoped<Core>();
			builder.Services.AddScoped<DocumentCtrl>();
			builder.Services.AddScoped<DocumentForm>();
			builder.Services.AddScoped<FindPerson>();
			builder.Services.AddScoped<PersonForm>();
			builder.Services.AddScoped<PersonService>();
			builder.Services.AddScoped<CaseForm>();
			builder.Services.AddScoped<MeetingService>();
			builder.Services.AddScoped<BoardService>();

			WebApplication app = builder.Build();
			Sessions sessions = app.Services.GetRequiredService<Sessions>();
			SemaphoreSlim one = new SemaphoreSlim(1);
			// One request at a time, each in its cookie session.
			app.Use(async (context, next) =>
			{
				await one.WaitAsync();
				try
				{
					sessions.Attach(context);
					await next();
				}
				finally
				{
					one.Release();
				}
			});
			Map<WorkSpaceServer2>(app, "W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2");
			Map<RegStartForm>(app, "VELLELIX_Registrator/RegStartForm");
			Map<OfficialOpenCasesList>(app, "W3D3System_4/OfficialOpenCasesList");
			Map<Workdocument>(app, "VELLELIX_Registrator/Workdocument");
			Map<Settings>(app, "SGDII/Settings");
			Map<ExecQuery>(app, "W3D3sb/ExecQuery");
			Map<Core>(app, "W3D3nose/Core");
			Map<DocumentCtrl>(app, "W3D3Core/DocumentCtrl");
			Map<DocumentForm>(app, "VELLELIX_Registrator/DocumentForm");
			Map<FindPerson>(app, "W3D3System_1/FindPerson");
			Map<PersonForm>(app, "VELLELIX_Registrator/PersonForm");
			Map<PersonService>(app, "W3D3System_4/Person");
			Map<CaseForm>(app, "VELLELIX_Registrator/CaseForm");
			Map<MeetingService>(app, "W3D3Meeting/Meeting");
			Map<BoardService>(app, "W3D3Board/Board");
			Console.WriteLine("W3D3 server stand-in: seed " + seed + ", system id " + store.SystemId);
			app.Run();
		}

		private static void Map<T>(IApplicationBuilder app, string service)
		{
			Core.Services[service.ToLowerInvariant()] = typeof(T);
			app.UseSoapEndpoint<T>(options =>
			{
				options.Path = "/Webservices/" + service + ".asmx";
				options.CaseInsensitivePath = true;
				options.EncoderOptions = new[] { new SoapEncoderOptions() };
				options.SoapSerializer = SoapSerializer.XmlSerializer;
				options.GenerateSoapActionWithoutContractName = true;
			});
		}
	}
}
