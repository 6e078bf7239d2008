// STAND-IN: the rendering service cannot be had. This plain replacement listens on 127.0.0.1 at
// the port it is given, reads each POSTed RequestPayload, runs its ActionName on an
// IRenderingApiServerContract (the client's "...Async" name without that suffix) through
// ReflectionExtensionMethods.InvokeAsync, and answers a ResponsePayload: the result inline, or,
// where the request names a storage name, stored under it in the payload store; a failed call
// answers with the error. It sets the application gateway's affinity cookie on a caller that
// sends none.
//
//   dotnet RenderingService.dll <port> <blob storage connection string> <container>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MellaTor.Common.NetStandard;
using MellaTor.Common.NetStandard.ExtensionMethods;
using Newtonsoft.Json;

namespace RenderingService
{
    public class RenderingService : IDisposable
    {
        private const string AffinityCookie = "ApplicationGatewayAffinity";

        private readonly HttpListener listener = new HttpListener();
        private readonly IRenderingApiServerContract renderer;
        private readonly IPayloadStore payloadStore;
        private readonly JsonSerializerSettings settings = new JsonSerializerSettings().Initialize(TypeNameHandling.Objects);

        public RenderingService(int port, IRenderingApiServerContract renderer, IPayloadStore payloadStore)
        {
            this.renderer = renderer;
            this.payloadStore = payloadStore;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            _ = Task.Run(ListenAsync);
        }

        /// <summary>The number of calls answered.</summary>
        public int Calls { get; private set; }

        /// <summary>The affinity cookie the last call came with, or null.</summary>
        public string LastAffinity { get; private set; }

        public static void Main(string[] args)
        {
            using (new RenderingService(int.Parse(args[0]), new StandInRenderer(), new AzureBlobPayloadStore(args[1], args[2])))
            {
                Console.WriteLine($"Rendering service stand-in on http://127.0.0.1:{args[0]}/ until stopped.");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private async Task ListenAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException)
                {
                    return;
                }

                await AnswerAsync(context);
            }
        }

        private async Task AnswerAsync(HttpListenerContext context)
        {
            LastAffinity = context.Request.Cookies[AffinityCookie]?.Value;
            if (LastAffinity == null)
            {
                context.Response.AppendHeader("Set-Cookie", $"{AffinityCookie}={Guid.NewGuid():N}; Path=/");
            }

            string body;
            using (var reader = new StreamReader(context.Request.InputStream))
            {
                body = await reader.ReadToEndAsync();
            }

            var request = JsonConvert.DeserializeObject<RequestPayload>(body, settings);
            var response = new ResponsePayload { ActionName = request.ActionName };
            try
            {
                var name = request.ActionName.EndsWith("Async") ? request.ActionName.Substring(0, request.ActionName.Length - 5) : request.ActionName;
                var method = new[] { typeof(IRenderingApiServerContract) }.Concat(typeof(IRenderingApiServerContract).GetInterfaces()).Select(x => x.GetMethod(name)).First(x => x != null);
                var arguments = request.JsonPayload == null ? new object[0] : JsonConvert.DeserializeObject<object[]>(request.JsonPayload, settings);
                var result = JsonConvert.SerializeObject(await method.InvokeAsync(renderer, arguments), settings);

                if (string.IsNullOrWhiteSpace(request.StorageName))
                {
                    response.JsonPayload = result;
                }
                else
                {
                    await payloadStore.UploadAsync(request.StorageName, result);
                    response.StorageName = request.StorageName;
                }
            }
            catch (Exception ex)
            {
                var error = ex is TargetInvocationException ? ex.InnerException : ex;
                response.Exception = new CommunicationExceptionInfoModel { Message = error.Message, StackTrace = error.StackTrace, InnerMessage = error.InnerException?.Message };
            }

            Calls++;
            using (var writer = new StreamWriter(context.Response.OutputStream))
            {
                context.Response.ContentType = "application/json";
                await writer.WriteAsync(JsonConvert.SerializeObject(response, settings));
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
