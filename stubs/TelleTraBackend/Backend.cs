// Stand-in for the TelleTra backend server (REST API at APP_DOMAIN and web assets at
// APP_WEB_DOMAIN), which can't be had: a loopback ASP.NET minimal API over BackendState.
// `/rest/<Group>` is a POST whose body is {"<RequestClass>":{...}}; it is dispatched on that
// top-level key to the handler an endpoint file registered (one file per call group). Other
// paths are mapped by the endpoint files themselves. Tests start it in-process with Start(port).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace TelleTraBackend
{
    public sealed class Backend : IDisposable
    {
        /// <summary>Answers of the backend: names as declared, nulls left out.</summary>
        public static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            PropertyNamingPolicy = null,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        private readonly Dictionary<string, Func<JsonNode, HttpContext, object>> _rest =
            new Dictionary<string, Func<JsonNode, HttpContext, object>>(StringComparer.Ordinal);

        private WebApplication _app;

        public BackendState State { get; }

        /// <summary>Writes each /rest call's path and request key to the console (the program sets it).</summary>
        public bool Log { get; set; }

        /// <summary>http://host:port, without a trailing slash.</summary>
        public string Url { get; private set; }

        private Backend(BackendState state)
        {
            State = state;
        }

        /// <summary>Starts the stand-in on loopback; port 0 picks a free one (see Url).</summary>
        public static Backend Start(int port, BackendState state = null, string host = "127.0.0.1")
        {
            var backend = new Backend(state ?? BackendState.LoadSeed());
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://" + host + ":" + port);
            var app = builder.Build();
            backend._app = app;
            app.MapPost("/rest/{group}", backend.DispatchAsync);
            LoginEndpoints.Map(backend, app);
            ProfileEndpoints.Map(backend);
            TrackEndpoints.Map(backend);
            TrackHistoryEndpoints.Map(backend);
            LocatorEndpoints.Map(backend);
            AddressBookEndpoints.Map(backend);
            SessionEndpoints.Map(backend);
            MCEnrollmentEndpoints.Map(backend);
            MyChoiceEnrollmentEndpoints.Map(backend);
            MyChoiceV2Endpoints.Map(backend, app);
            DeliveryPlannerEndpoints.Map(backend, app);
            PromotionEndpoints.Map(backend, app);
            WalletEndpoints.Map(backend, app);
            WebAssetEndpoints.Map(backend, app);
            DeliveryInterceptEndpoints.Map(backend, app);
            MyChoiceInstructionEndpoints.Map(backend, app);
            app.StartAsync().GetAwaiter().GetResult();
            string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            backend.Url = address.Replace("[::]", host).Replace("localhost", host).TrimEnd('/');
            return backend;
        }

        /// <summary>Registers the handler of one /rest request class (the body's top-level key).</summary>
        public void Rest(string requestKey, Func<JsonNode, HttpContext, object> handler)
        {
            _rest[requestKey] = handler;
        }

        private async Task DispatchAsync(HttpContext context)
        {
            await (await AnswerAsync(context)).ExecuteAsync(context);
        }

        private async Task<IResult> AnswerAsync(HttpContext context)
        {
            JsonNode body;
            try
            {
                body = await JsonNode.ParseAsync(context.Request.Body);
            }
            catch (JsonException)
            {
                return Results.BadRequest();
            }
            var pair = (body as JsonObject)?.FirstOrDefault(p => p.Key != "DALSALORSecurity");
            if (Log)
                Console.WriteLine(context.Request.Path + " " + pair?.Key);
            if (pair?.Key == null || !_rest.TryGetValue(pair.Value.Key, out var handler))
                return Results.NotFound();
            object answer;
            lock (State.Lock)
                answer = handler(pair.Value.Value ?? new JsonObject(), context);
            return Results.Json(answer, JsonOptions);
        }

        /// <summary>A string at a dotted path of a request ("Request.RequestOption"), or null.</summary>
        public static string Text(JsonNode node, string path)
        {
            foreach (string part in path.Split('.'))
            {
                node = node is JsonArray array ? array.FirstOrDefault() : node;
                node = (node as JsonObject)?[part];
                if (node == null)
                    return null;
            }
            node = node is JsonArray list ? list.FirstOrDefault() : node;
            return node is JsonValue value ? value.ToString() : null;
        }

        /// <summary>The items at a path, whether the request wrote one object or an array.</summary>
        public static IEnumerable<JsonNode> Items(JsonNode node, string name)
        {
            JsonNode value = (node as JsonObject)?[name];
            if (value is JsonArray array)
                return array.Where(item => item != null);
            return value == null ? Enumerable.Empty<JsonNode>() : new[] { value };
        }

        /// <summary>The backend's error answer: {"Fault":{... PrimaryErrorCode{Code,Description}}}.</summary>
        public static object Fault(string code, string description) => new
        {
            Fault = new
            {
                faultcode = "Client",
                faultstring = "An exception has been raised as a result of client data.",
                detail = new
                {
                    Errors = new
                    {
                        ErrorDetail = new[] { new { Severity = "Hard", PrimaryErrorCode = new { Code = code, Description = description } } }
                    }
                }
            }
        };

        /// <summary>The common Response block with a status code ("1" success).</summary>
        public static object Status(string code = "1", string description = "Success") =>
            new { ResponseStatus = new { Code = code, Description = description } };

        /// <summary>Blocks until Ctrl+C or SIGTERM stops the host.</summary>
        public void WaitForShutdown()
        {
            _app.WaitForShutdown();
        }

        public void Dispose()
        {
            _app?.StopAsync().GetAwaiter().GetResult();
            (_app as IAsyncDisposable)?.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }
}
