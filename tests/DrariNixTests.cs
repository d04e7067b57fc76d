/*
 * Tests of DrariNix: GetResult against a one-request local HttpListener, and the extensions.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrariNix.Api;
using DrariNix.Extensions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks DrariNix end to end. Fetch serves a single HTTP request from a local HttpListener and
    /// calls GetResult against it, so the tests see both the parsed object and the request headers
    /// that GetResult sent. Error statuses must throw and a body that is not JSON must still give a
    /// new, empty object. The remaining facts cover the string, double, control and event
    /// extensions.
    /// </summary>
    public class DrariNixTests
    {
        public class Reading
        {
            public string name;
            public string rpm;
            public double limit;
        }

        /// <summary>
        /// GetResult is called through a subclass of BaseClientService, as ReadingService in the
        /// example program does, and the method argument is the path under the URL.
        /// </summary>
        private class Client : BaseClientService
        {
            public static T Get<T>(string url, string method) where T : class, new() => GetResult<T>(url, method);
        }

        /// <summary>
        /// Serves one request with the given status and body, calls GetResult and hands back the
        /// request headers seen; the listener is stopped afterwards.
        /// </summary>
        private static Reading Fetch(int status, string body, out NameValueCollection headers)
        {
            // Binding a TcpListener to port 0 makes the system pick a free port, which is read and
            // released so the HttpListener can take a fixed prefix on it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            try
            {
                // GetContext blocks until the request arrives, so serving runs on a pool thread
                // while this thread makes the call.
                var served = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    var bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                    // The request headers are handed back so a test can check what GetResult sent.
                    return context.Request.Headers;
                });
                try
                {
                    return Client.Get<Reading>($"http://127.0.0.1:{port}/", "reading.json");
                }
                finally
                {
                    // This sits in finally because the out parameter must be assigned even when
                    // GetResult throws; after five seconds without the server task finishing, the
                    // headers are null.
                    headers = served.Wait(5000) ? served.Result : null;
                }
            }
            finally
            {
                // Stopping the listener on every path frees the port for the next test.
                listener.Stop();
            }
        }

        [Fact]
        public void GetResultReturnsJsonObjectAndSendsHeaders()
        {
            Global.Instance.ApiToken = "secret";

            var reading = Fetch(200, "{\"name\":\"Roller\",\"rpm\":\"1234.5\",\"limit\":1500}", out var headers);

            Assert.Equal("Roller", reading.name);
            Assert.Equal("1234.5", reading.rpm);
            Assert.Equal(1500, reading.limit);
            // The token set at the start of this test must come back as a Bearer authorization
            // header.
            Assert.Equal("Bearer secret", headers["Authorization"]);
            Assert.Equal("application/json", headers["Accept"]);
            Assert.Equal("1", headers["X-Version"]);
        }

        [Theory]
        [InlineData(404)]
        [InlineData(500)]
        public void GetResultThrowsOnErrorStatus(int status)
        {
            // Assert.Throws passes only for exactly System.Exception, not for a type derived from
            // it, so GetResult must throw that exact type on 404 and on 500.
            Assert.Throws<Exception>(() => Fetch(status, "{}", out _));
        }

        [Fact]
        public void GetResultGivesNewObjectForTextThatIsNoJson()
        {
            // Text that does not parse still gives a new Reading with its fields left at their
            // defaults.
            var reading = Fetch(200, "not json", out _);

            Assert.NotNull(reading);
            Assert.Null(reading.name);
        }

        [Fact]
        public void ToDoubleGivesZeroForBadText()
        {
            // Both unparsable text and a null string give 0 rather than throwing.
            Assert.Equal(0, "abc".ToDouble());
            Assert.Equal(0, ((string)null).ToDouble());
        }

        [Fact]
        public void IsLesserThanGivesAbsoluteDifferenceBothWays()
        {
            // The result says whether the value is below the other, and the gap is the absolute
            // difference either way: |3.0 − 5.5| = |5.5 − 3.0| = 2.5.
            Assert.True(3.0.IsLesserThan(5.5, out var below));
            Assert.False(5.5.IsLesserThan(3.0, out var above));
            Assert.Equal(2.5, below);
            Assert.Equal(2.5, above);
        }

        [Fact]
        public void FindControlByNameGivesNullForControlOfAnotherType()
        {
            using (var form = new Form())
            {
                var label = new Label { Name = "status" };
                form.Controls.Add(label);

                // A name match of the wrong control type gives null instead of a cast failure.
                Assert.Null(form.FindControlByName<Button>("status", true));
                Assert.Same(label, form.FindControlByName<Label>("status", true));
            }
        }

        [Fact]
        public void BindEventHandlerCallsHandlerOnlyWhenAttached()
        {
            EventHandler none = null;
            // Invoking through a null handler must not throw.
            none.BindEventHandler(this, EventArgs.Empty);

            object seen = null;
            EventHandler handler = (s, e) => seen = s;
            handler.BindEventHandler(this, EventArgs.Empty);

            Assert.Same(this, seen);
        }
    }
}
