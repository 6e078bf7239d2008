/*
 * Checks the shared helper library with direct calls: retries, a polling worker with a timeout and
 * cancellation, file and folder name numbering, path and URL helpers, placeholder encoding of
 * control characters, reflective invocation of plain and async methods, request hash keys and a
 * predicate lookup in dictionaries. Each test builds its own inputs and keeps no state between
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MellaTor.Common.NetStandard;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.ExtensionMethods;
using MellaTor.Common.NetStandard.Helpers;
using Xunit;

namespace MellaTor.Common.Tests
{
    public class HelperTests
    {
        [Fact]
        public void RetryHelperRetriesUntilTheActionSucceedsOrTheAttemptsRunOut()
        {
            int calls = 0;
            // The action throws on calls 1 and 2 and returns on call 3. With TimeSpan.Zero there
            // is no wait between attempts, so the result arrives after exactly three calls and the
            // default attempt count must be at least 3.
            Assert.Equal("done", RetryHelper.Do(() => ++calls < 3 ? throw new InvalidOperationException("try " + calls) : "done", TimeSpan.Zero));
            Assert.Equal(3, calls);

            calls = 0;
            // With the attempt count set to 2 and every call failing, RetryHelper stops after two
            // calls. It throws one AggregateException that holds one inner exception per failed
            // attempt.
            var failure = Assert.Throws<AggregateException>(() => RetryHelper.Do(() => { calls++; throw new InvalidOperationException(); }, TimeSpan.Zero, 2));
            Assert.Equal(2, calls);
            Assert.Equal(2, failure.InnerExceptions.Count);
        }

        [Fact]
        public async Task WorkerWithTimeoutRepeatsUntilDoneTimedOutOrCancelled()
        {
            int calls = 0;
            using (var worker = new WorkerWithTimeout(TimeSpan.FromSeconds(10), TimeSpan.FromMilliseconds(1)))
            {
                // Polling every 1 ms, the first call repeats until the predicate sees 3, so calls
                // runs 1, 2, 3. The overload without a predicate then returns its first result, 4,
                // without repeating.
                Assert.Equal(3, await worker.DoWorkAsync(token => Task.FromResult(++calls), (result, token) => result == 3, CancellationToken.None));
                Assert.Equal(4, await worker.DoWorkAsync(token => Task.FromResult(++calls), CancellationToken.None));
            }

            using (var worker = new WorkerWithTimeout(TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(10)))
            {
                // The predicate never accepts, so once the 100 ms timeout runs out the worker
                // returns default(int), 0, instead of throwing.
                Assert.Equal(0, await worker.DoWorkAsync(token => Task.FromResult(1), (result, token) => false, CancellationToken.None));
            }

            using (var worker = new WorkerWithTimeout(TimeSpan.FromSeconds(10), TimeSpan.FromMilliseconds(10)))
            using (var cancellation = new CancellationTokenSource(TimeSpan.FromMilliseconds(100)))
            {
                // Here the 10 s timeout outlasts the token, which cancels after 100 ms. The
                // cancellation ends the loop and surfaces as OperationCanceledException or a
                // subclass, which is why ThrowsAnyAsync is used.
                await Assert.ThrowsAnyAsync<OperationCanceledException>(() => worker.DoWorkAsync(token => Task.FromResult(1), (result, token) => false, cancellation.Token));
            }
        }

        [Fact]
        public void StringPathAndUrlHelpers()
        {
            // An unnumbered name gets " (1)" before its extension. "(2)" counts as numbering even
            // without a space, and the next name normalises to " (3)".
            Assert.Equal("report (1).dat", "report.dat".GetUniqueFileName());
            Assert.Equal("report (3).dat", "report(2).dat".GetUniqueFileName());
            // Removing the numbering drops the suffix together with the space before it, for files
            // and folders alike.
            Assert.Equal("report.dat", "report (2).dat".RemoveFileNameNumbering());
            Assert.Equal("section (3)", "section (2)".GetUniqueFolderName());
            Assert.Equal("section", "section (2)".RemoveFolderNameNumbering());

            // An empty string counts as a valid path. A ".." segment padded with spaces, a '?' and
            // a control character each make a path invalid.
            Assert.True("".IsValidPath());
            Assert.True("/labels/a.nlbl".IsValidPath());
            Assert.False("/labels/ .. /a.nlbl".IsValidPath());
            Assert.False("/labels/a?.nlbl".IsValidPath());
            Assert.False("/labels/a\u0001.nlbl".IsValidPath());

            // GetPath collapses a ".." segment and keeps the separator style of its input:
            // "a/b/../c" gives "a/c".
            Assert.Equal("a/c", "a/b/../c".GetPath());
            Assert.Equal(@"C:\b", @"C:\a\..\b".GetPath());

            // The extension match ignores case. ToInteger and ToDateTimeOffset return null on
            // unparsable text rather than throwing.
            Assert.True("a.NLBL".HasValidFileExtension(".nlbl"));
            Assert.Equal(12, "12".ToInteger());
            Assert.Null("x".ToInteger());
            Assert.Equal(new DateTimeOffset(2024, 5, 1, 10, 0, 0, TimeSpan.Zero), "2024-05-01T10:00:00Z".ToDateTimeOffset());
            Assert.Null("not a date".ToDateTimeOffset());

            // The controller path goes after the base URL's trailing slash with its own leading
            // slash dropped. A blank controller path leaves the base URL unchanged.
            Assert.Equal(new Uri("http://host/api/users"), new Uri("http://host/api/").GetControllerUri("/users"));
            Assert.Equal(new Uri("http://host/api"), new Uri("http://host/api").GetControllerUri(" "));
        }

        [Fact]
        public void SpecialCharactersAreEncodedFromAndDecodedToPlaceholders()
        {
            // Placeholder names match regardless of case (<lf>), and <#1B> gives the character
            // with that hex code. An unknown name such as <x> is kept, and "<<" yields a single
            // "<".
            Assert.Equal("a\r\nb\u001d<x>\u001b<", SpecialCharactersHelper.Encode("a<CR><lf>b<GS><x><#1B><<"));
            // A "<" that starts no known placeholder stays as text.
            Assert.Equal("<ab\r", SpecialCharactersHelper.Encode("<ab<CR>"));
            // "<<" escapes a literal "<", so the "CR>" after it is plain text and not a
            // placeholder.
            Assert.Equal("a<CR>", SpecialCharactersHelper.Encode("a<<CR>"));
            // "#G1" is not hex, so the whole placeholder is kept unchanged.
            Assert.Equal("<#G1>", SpecialCharactersHelper.Encode("<#G1>"));

            // Decode turns each special character back into its placeholder name in capitals,
            // including the character that maps to <FNC1>.
            Assert.Equal("a<CR><LF>b<GS><FNC1>", SpecialCharactersHelper.Decode("a\r\nb\u001d\u00bc"));
            // With false as the second argument, CR LF stays a line break, written as
            // Environment.NewLine. Other control characters are still replaced by placeholders.
            Assert.Equal("a" + Environment.NewLine + "<STX>", SpecialCharactersHelper.Decode("a\r\n\u0002", false));
        }

        /// <summary>
        /// Target for InvokeAsync, with one method per return shape: a plain value, a bare Task and
        /// a Task&lt;string&gt;.
        /// </summary>
        private class Service
        {
            public int Add(int a, int b) => a + b;

            public Task Wait() => Task.CompletedTask;

            public async Task<string> EchoAsync(string text)
            {
                // Task.Yield makes the returned task still pending when InvokeAsync receives it,
                // so the result can only come from awaiting it.
                await Task.Yield();
                return text;
            }
        }

        [Fact]
        public async Task InvokeAsyncReturnsTheResultOfPlainAndAsyncMethods()
        {
            var service = new Service();
            // InvokeAsync passes a plain return value straight through, unwraps a Task<T> result
            // after awaiting it, and gives null for a non-generic Task.
            Assert.Equal(5, await typeof(Service).GetMethod("Add").InvokeAsync(service, 2, 3));
            Assert.Equal("hi", await typeof(Service).GetMethod("EchoAsync").InvokeAsync(service, "hi"));
            Assert.Null(await typeof(Service).GetMethod("Wait").InvokeAsync(service));
        }

        [Fact]
        public void HashInputKeysARequestByItsCaseInsensitiveContent()
        {
            // Metadata is set only on this request, yet the request on the later line without it
            // yields the same key, so Metadata takes no part in HashInput.
            var request = new PrintStreamRequestDto
            {
                FilePath = "/Labels/A.nlbl",
                LabelName = "Label1",
                PrinterDriverName = "Zebra",
                Quantity = "40,20",
                Metadata = "ignored",
                PrinterSettings = new Dictionary<PrinterSetting, string> { { PrinterSetting.DevMode, "abc" } }
            };

            // The key joins, with no separators: the lower-cased file path without its leading
            // slash, label name, driver name, quantity, a boolean rendered as False, and the
            // settings as key-value pairs.
            Assert.Equal("labels/a.nlbllabel1zebra40,20False[DevMode, abc]", request.HashInput);
            Assert.Equal(request.HashInput, new PrintStreamRequestDto { FilePath = "labels/a.NLBL", LabelName = "LABEL1", PrinterDriverName = "ZEBRA", Quantity = "40,20", PrinterSettings = request.PrinterSettings }.HashInput);

            var page = new OpenDataSetRequestDto { FilePath = "a.nlbl", PageNumber = 1 };
            // For data-set requests, the page number and the data sources each change the key.
            Assert.NotEqual(page.HashInput, new OpenDataSetRequestDto { FilePath = "a.nlbl", PageNumber = 2 }.HashInput);
            Assert.NotEqual(page.HashInput, new OpenDataSetRequestDto { FilePath = "a.nlbl", PageNumber = 1, DataSources = new Dictionary<string, string> { { "Name", "A" } } }.HashInput);
        }

        [Fact]
        public void GetValueFindsTheValueOfTheFirstMatchingKey()
        {
            var values = new Dictionary<int, string> { { 1, "one" }, { 2, "two" } };
            // GetValue returns the value of the first key that satisfies the predicate, and null
            // when no key does.
            Assert.Equal("two", values.GetValue(x => x > 1));
            Assert.Null(values.GetValue(x => x < 1));
        }
    }
}
