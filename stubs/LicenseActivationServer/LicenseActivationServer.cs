// STAND-IN: the licence activation server cannot be had. This stand-in always refuses: it answers
// a GET with 200, so that the client's probe passes, and every SOAP 1.1 call of the contract
// (Activate, Deactivate, GetVendorInfo) with a fault carrying ActivationFault. It never answers
// success. It listens on 127.0.0.1 only.
//
//   mono LicenseActivationServer.exe <port> [<refusal code>]
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml;
using Utils.NET.LicenseActivationService;

namespace LicenseActivationServer
{
    public class LicenseActivationServer : IDisposable
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();

        public LicenseActivationServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        /// <summary>The code every refusal carries.</summary>
        public ActivationErrorCode ErrorCode { get; set; } = ActivationErrorCode.LicenseKeyIsNotFoundInDatabase;

        public static void Main(string[] args)
        {
            using (var server = new LicenseActivationServer(int.Parse(args[0])))
            {
                if (args.Length > 1)
                    server.ErrorCode = (ActivationErrorCode)Enum.Parse(typeof(ActivationErrorCode), args[1]);
                Console.WriteLine("Refusing licence activation calls on http://127.0.0.1:" + args[0] + "/ with " + server.ErrorCode + " until stopped.");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                return;
            }

            using (var response = context.Response)
            {
                if (context.Request.HttpMethod == "GET")
                    return;

                var fault = new ActivationFault { ErrorCode = ErrorCode, ErrorMessage = "The licence server refused the call: " + ErrorCode };
                response.StatusCode = 500;
                response.ContentType = "text/xml; charset=utf-8";
                using (var writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("s", "Envelope", Soap);
                    writer.WriteStartElement("s", "Body", Soap);
                    writer.WriteStartElement("s", "Fault", Soap);
                    writer.WriteElementString("faultcode", "s:Client");
                    writer.WriteElementString("faultstring", fault.ErrorMessage);
                    writer.WriteStartElement("detail");
                    new DataContractSerializer(typeof(ActivationFault)).WriteObject(writer, fault);
                    writer.WriteEndDocument();
                }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
