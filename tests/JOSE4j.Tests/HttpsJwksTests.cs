/*
 * These tests exercise HttpsJwks, which fetches a JWK set over HTTP and caches it, against a
 * loopback server that the tests start themselves. The server counts requests and can be switched
 * to answer 500. The request count after each read shows whether HttpsJwks went to the network or
 * used its cache. In this way the tests check Cache-Control max-age, the default cache duration,
 * the refresh reprieve threshold and retention of expired keys after a failed fetch. Every
 * response body is JwkSetTests.SetJson, a set of three keys, and each test starts its own server
 * on its own port, so counts never mix between tests.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Org.Jose4j.Jwk;
using Xunit;

namespace JOSE4j.Tests {
	public class HttpsJwksTests {
		// Answers every request on 127.0.0.1 with one HTTP/1.1 response, then closes the connection; counts the requests.
		sealed class JwksServer : IDisposable {
			/// <summary>
			/// Port 0 lets the system pick a free port, and Url reads the assigned port back.
			/// </summary>
			readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
			/// <summary>
			/// Incremented with Interlocked on the serving task and read with Volatile.Read on the
			/// test thread.
			/// </summary>
			int requests;
			/// <summary>
			/// volatile, so a status the test sets is seen by the next request the server handles.
			/// </summary>
			public volatile int Status = 200;
			public readonly string? CacheControl;

			public JwksServer (string? cacheControl = null)
			{
				CacheControl = cacheControl;
				listener.Start ();
				// The listener is started first, so a client can connect before the serving loop
				// first calls Accept.
				Task.Run (Serve);
			}

			public int Requests => Volatile.Read (ref requests);
			public string Url => $"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}/jwks";

			async Task Serve ()
			{
				while (true) {
					TcpClient client;
					try {
						// Once Dispose stops the listener, this call throws, and that ends the
						// loop.
						client = await listener.AcceptTcpClientAsync ();
					} catch (Exception) {
						return;   // stopped
					}
					using (client) {
						try {
							var stream = client.GetStream ();
							var head = new StringBuilder ();
							var buffer = new byte [4096];
							// Reads only up to the blank line that ends the request headers;
							// nothing after it is read.
							while (!head.ToString ().Contains ("\r\n\r\n")) {
								// The 10-second cap stops a client that never finishes its headers
								// from blocking this single loop, which serves one connection at a
								// time.
								int n = await stream.ReadAsync (buffer).AsTask ().WaitAsync (TimeSpan.FromSeconds (10));
								// Zero bytes means the peer closed the connection; the request is
								// still counted and answered.
								if (n == 0)
									break;
								head.Append (Encoding.ASCII.GetString (buffer, 0, n));
							}
							// Counted before answering, so a request counts even if writing the
							// response fails.
							Interlocked.Increment (ref requests);
							// Status is read once, so the status line and the body agree even if
							// the test changes it meanwhile.
							int status = Status;
							var body = Encoding.UTF8.GetBytes (status == 200 ? JwkSetTests.SetJson : "{\"error\":\"unavailable\"}");
							// Content-Length and "Connection: close" tell the client where the
							// body ends; each connection carries exactly one response.
							var response = $"HTTP/1.1 {status} {(status == 200 ? "OK" : "Internal Server Error")}\r\n" +
								$"Content-Type: application/json\r\nContent-Length: {body.Length}\r\nConnection: close\r\n" +
								(CacheControl == null ? "" : $"Cache-Control: {CacheControl}\r\n") + "\r\n";
							await stream.WriteAsync (Encoding.ASCII.GetBytes (response));
							await stream.WriteAsync (body);
						} catch (Exception) {
							// a broken connection: the client sees the failure
						}
					}
				}
			}

			public void Dispose () => listener.Stop ();
		}

		/// <summary>
		/// The key ids, in the order the set lists its keys.
		/// </summary>
		static string? [] Kids (HttpsJwks jwks) => jwks.JsonWebKeys.Select (k => k.KeyId).ToArray ();

		[Fact]
		public void FetchesOnceAndThenServesFromItsCache ()
		{
			using var server = new JwksServer ("max-age=60");
			var jwks = new HttpsJwks (server.Url);
			Assert.Equal (new [] { "1", "2011-04-29", "hmac" }, Kids (jwks));
			Assert.Equal (1, server.Requests);
			// The second key is parsed as an RSA key, and indexing the cached list sends no new
			// request.
			Assert.IsType<RsaJsonWebKey> (jwks.JsonWebKeys [1]);
			Assert.Equal (1, server.Requests);
		}

		[Fact]
		public void CacheControlOfTheResponseDecidesHowLongKeysAreKept ()
		{
			int RequestsForTwoReads (string? cacheControl)
			{
				using var server = new JwksServer (cacheControl);
				var jwks = new HttpsJwks (server.Url);
				// With the default duration set to 0, a response without max-age is stale at once,
				// so each read fetches again.
				jwks.SetDefaultCacheDuration (0);
				Assert.Equal (3, jwks.JsonWebKeys.Count);
				Assert.Equal (3, jwks.JsonWebKeys.Count);
				return server.Requests;
			}
			Assert.Equal (2, RequestsForTwoReads (null));                   // no header: the default duration, here 0
			Assert.Equal (1, RequestsForTwoReads ("public, max-age=120"));  // max-age among other directives wins over the default
			// no-cache overrides the max-age beside it, so both reads go to the server.
			Assert.Equal (2, RequestsForTwoReads ("no-cache, max-age=120"));
		}

		[Fact]
		public void RefreshFetchesAgainOnlyPastTheReprieveThreshold ()
		{
			using var server = new JwksServer ("max-age=60");
			var jwks = new HttpsJwks (server.Url);
			// Just after a fetch, a large reprieve threshold makes Refresh skip the network; with
			// 0 it fetches at once.
			jwks.SetRefreshReprieveThreshold (60000);
			Assert.Equal (3, jwks.JsonWebKeys.Count);
			jwks.Refresh ();
			Assert.Equal (1, server.Requests);
			jwks.SetRefreshReprieveThreshold (0);
			jwks.Refresh ();
			Assert.Equal (2, server.Requests);
		}

		[Fact]
		public void ServerErrorSurfacesAsAnException ()
		{
			using var server = new JwksServer ();
			server.Status = 500;
			// A 500 answer becomes a Java exception whose message carries the status code.
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => new HttpsJwks (server.Url).JsonWebKeys);
			Assert.Contains ("500", e.Message);
			// The failed fetch was made once and not retried.
			Assert.Equal (1, server.Requests);

			// no server at all: the connection failure surfaces too
			Assert.ThrowsAny<Java.Lang.Exception> (() => new HttpsJwks ("http://127.0.0.1:0/jwks").JsonWebKeys);
		}

		[Fact]
		public void ExpiredKeysAreKeptThroughAnErrorOnlyWithinTheRetainDuration ()
		{
			// max-age=0 makes the cached keys expire at once, so each later read fetches again.
			using var server = new JwksServer ("max-age=0");
			var retaining = new HttpsJwks (server.Url);
			// Only this instance may keep serving its expired keys after a failed fetch; the
			// strict one keeps the default, which the test shows does not.
			retaining.SetRetainCacheOnErrorDuration (60);
			var strict = new HttpsJwks (server.Url);
			Assert.Equal (3, retaining.JsonWebKeys.Count);
			Assert.Equal (3, strict.JsonWebKeys.Count);

			server.Status = 500;
			Assert.Equal (new [] { "1", "2011-04-29", "hmac" }, Kids (retaining));
			Assert.ThrowsAny<Java.Lang.Exception> (() => strict.JsonWebKeys);
			// Four requests: one first fetch and one failed refetch by each instance.
			Assert.Equal (4, server.Requests);
		}
	}
}
