/*
 * Runs a client and a RenderingService over loopback, both sharing an Azure blob payload store on
 * the azurite emulator. The tests check sticky sessions, answers kept in the store under a name,
 * and service errors turned into exceptions. Each test gets a new service on a free port and a
 * client for it, both disposed afterwards. The "azurite" collection shares one emulator fixture
 * across the test classes.
 */
using System;
using System.Threading.Tasks;
using MellaTor.Common.NetStandard;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;
using RenderingService;
using Xunit;

namespace MellaTor.Common.Tests
{
    public class RenderingClient : HttpClientCommunication<IRenderingApiClientContract>
    {
        private readonly int port;

        public RenderingClient(IPayloadStore payloadStore, int port) : base(payloadStore, null, "Rendering")
        {
            this.port = port;
        }

        protected override string HttpHost => "127.0.0.1";

        public Task<LabelPreviewResponseDto> PreviewAsync(LmsUser user, LabelPreviewRequestDto request, string storageName = null)
        {
            // A non-null storageName names a store entry for the answer. Through the
            // sticky-session provider, the first call leaves a session id on the user and later
            // calls send it.
            return SendAsync(storageName, port, x => x.GenerateLabelPreviewAsync(user, request), 30, new AzureApplicationGatewayStickySessionProvider(user));
        }

        public Task<OpenDataSetResponseDto> OpenDataSetAsync(LmsUser user)
        {
            // No storage name and no session provider, so the answer comes back inline.
            return SendAsync(null, port, x => x.OpenDataSetAsync(user, new OpenDataSetRequestDto()));
        }
    }

    [Collection("azurite")]
    public sealed class ServiceCallTests : IDisposable
    {
        private readonly AzureBlobPayloadStore store;
        private readonly RenderingService.RenderingService service;
        private readonly RenderingClient client;
        private readonly LabelPreviewRequestDto request = new LabelPreviewRequestDto { FilePath = "/a.nlbl", PrinterDriverName = "Zebra" };

        public ServiceCallTests(Azurite azurite)
        {
            var port = Azurite.FreePort();
            store = new AzureBlobPayloadStore(azurite.ConnectionString, azurite.Container);
            service = new RenderingService.RenderingService(port, new StandInRenderer(), store);
            client = new RenderingClient(store, port);
        }

        public void Dispose()
        {
            client.Dispose();
            service.Dispose();
        }

        [Fact]
        public async Task AnInlineAnswerComesBackAndTheSessionSticks()
        {
            var user = new LmsUser();

            // The first call has no session id to send, so the service records no affinity. Its
            // answer leaves an id on the user.
            Assert.Equal("Zebra", (await client.PreviewAsync(user, request)).PrinterDriverName);
            Assert.NotNull(user.StickySessionId);
            Assert.Null(service.LastAffinity);

            await client.PreviewAsync(user, request);
            // The second call sends that id, which the service records as its affinity.
            Assert.Equal(user.StickySessionId, service.LastAffinity);
            Assert.Equal(2, service.Calls);
        }

        [Fact]
        public async Task AStoredAnswerIsReadFromTheStoreAndServesLaterCallsWithoutAService()
        {
            var storageName = "preview-" + Guid.NewGuid();

            // With a storage name, the answer is written to the store under that name as well as
            // returned.
            Assert.Equal("Zebra", (await client.PreviewAsync(new LmsUser(), request, storageName)).PrinterDriverName);
            Assert.Contains("Zebra", store.Download(storageName));
            Assert.Equal(1, service.Calls);

            // A second call with the same name is answered from the store, so the service call
            // count stays at 1.
            Assert.Equal("Zebra", (await client.PreviewAsync(new LmsUser(), request, storageName)).PrinterDriverName);
            Assert.Equal(1, service.Calls);
        }

        [Fact]
        public async Task AnErrorAnswerIsThrownAsACommunicationException()
        {
            // The service's error comes back as a CommunicationException. Its Message and
            // ExceptionInfo.Message both carry the service's text.
            var error = await Assert.ThrowsAsync<CommunicationException>(() => client.OpenDataSetAsync(new LmsUser()));
            Assert.Equal("The stand-in renderer opens no data sets.", error.Message);
            Assert.Equal(error.Message, error.ExceptionInfo.Message);
        }
    }

    [Collection("azurite")]
    public class AzureBlobPayloadStoreTests
    {
        private readonly Azurite azurite;

        public AzureBlobPayloadStoreTests(Azurite azurite)
        {
            this.azurite = azurite;
        }

        [Fact]
        public async Task TheFirstUploadWinsSaveOverwritesAndDeleteRemoves()
        {
            var store = new AzureBlobPayloadStore(azurite.ConnectionString, azurite.Container);
            var name = "payload-" + Guid.NewGuid();

            // Upload keeps the first value: a later UploadAsync or Upload to an existing name
            // leaves "first" in place.
            store.Upload(name, "first");
            await store.UploadAsync(name, "second");
            store.Upload(name, "third");
            Assert.Equal("first", await store.DownloadAsync(name));

            // Unlike Upload, Save overwrites an existing entry.
            store.Save(name, "saved");
            Assert.Equal("saved", store.Download(name));

            // After Delete, both the synchronous and the asynchronous download return null instead
            // of throwing.
            store.Delete(name);
            Assert.Null(store.Download(name));
            Assert.Null(await store.DownloadAsync(name));

            // A value that is only whitespace reads back as null.
            store.Save(name, " ");
            Assert.Null(store.Download(name));
        }
    }
}
