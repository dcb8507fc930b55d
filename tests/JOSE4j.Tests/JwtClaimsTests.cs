using System;
using System.Linq;
using Org.Jose4j.Jwt;
using Org.Jose4j.Jwt.Consumer;
using Xunit;

namespace JOSE4j.Tests {
	public class JwtClaimsTests {
		[Fact]
		public void ClaimsSetInCSharpComeBackFromTheirJson ()
		{
			var claims = new JwtClaims ();
			claims.Issuer = "urn:issuer";
			claims.Subject = "alice";
			claims.SetAudience ("api");
			claims.ExpirationTime = NumericDate.FromSeconds (1_900_000_000);
			claims.NotBefore = NumericDate.FromSeconds (1_800_000_000);
			claims.IssuedAt = NumericDate.FromSeconds (1_800_000_001);
			claims.JwtId = "id-1";
			claims.SetStringClaim ("email", "alice@example.com");
			claims.SetStringListClaim ("groups", "admin", "ops");

			var json = claims.ToJson ();
			Assert.Equal ("{\"iss\":\"urn:issuer\",\"sub\":\"alice\",\"aud\":\"api\",\"exp\":1900000000,\"nbf\":1800000000,"
				+ "\"iat\":1800000001,\"jti\":\"id-1\",\"email\":\"alice@example.com\",\"groups\":[\"admin\",\"ops\"]}", json);

			var parsed = JwtClaims.Parse (json);
			Assert.Equal (json, parsed.RawJson);
			Assert.Equal ("urn:issuer", parsed.Issuer);
			Assert.Equal ("alice", parsed.Subject);
			Assert.Equal (new [] { "api" }, parsed.Audience);
			Assert.Equal (1_900_000_000L, parsed.ExpirationTime.Value);
			Assert.Equal (1_800_000_000_000L, parsed.NotBefore.ValueInMillis);
			Assert.Equal (NumericDate.FromSeconds (1_800_000_001), parsed.IssuedAt);
			Assert.Equal ("id-1", parsed.JwtId);
			Assert.Equal ("alice@example.com", parsed.GetStringClaimValue ("email"));
			Assert.Equal (new [] { "admin", "ops" }, parsed.GetStringListClaimValue ("groups"));
			Assert.Equal (new [] { "iss", "sub", "aud", "exp", "nbf", "iat", "jti", "email", "groups" }, parsed.ClaimNames);
			Assert.True (parsed.IsClaimValueStringList ("groups"));
			Assert.False (parsed.IsClaimValueString ("groups"));

			// Absent claims read as null; unsetting removes a claim from the JSON.
			Assert.Null (parsed.GetStringClaimValue ("nope"));
			Assert.Null (parsed.GetNumericDateClaimValue ("nope"));
			parsed.UnsetClaim ("email");
			Assert.False (parsed.HasClaim ("email"));
			Assert.DoesNotContain ("email", parsed.ToJson ());
		}

		[Fact]
		public void AudienceIsOneStringOrAnArrayAndReadsAsAListEitherWay ()
		{
			var claims = new JwtClaims ();
			Assert.False (claims.HasAudience);
			Assert.Null (claims.Audience);
			claims.SetAudience ("a", "b");
			Assert.Equal ("{\"aud\":[\"a\",\"b\"]}", claims.ToJson ());
			claims.SetAudience (new [] { "only" });
			Assert.Equal ("{\"aud\":\"only\"}", claims.ToJson ());
			claims.Audience = new [] { "x", "y", "z" };
			Assert.Equal (new [] { "x", "y", "z" }, JwtClaims.Parse (claims.ToJson ()).Audience);
			Assert.Equal (new [] { "solo" }, JwtClaims.Parse ("{\"aud\":\"solo\"}").Audience);
		}

		[Fact]
		public void AClaimOfTheWrongTypeGivesMalformedClaimException ()
		{
			var claims = JwtClaims.Parse ("{\"iss\":42,\"aud\":[\"a\",7],\"exp\":\"tomorrow\",\"roles\":[\"r\",false],\"n\":12.5,\"nested\":{\"k\":\"v\"}}");

			// org.jose4j.jwt.MalformedClaimException has no C# binding: it arrives as its nearest
			// bound superclass, java.lang.Exception, and is a checked exception (not a RuntimeException).
			void Malformed (Action read, string claim)
			{
				var e = Assert.Throws<Java.Lang.Exception> (read);
				Assert.StartsWith ("org.jose4j.jwt.MalformedClaimException", e.ToString ());
				Assert.Contains ("'" + claim + "'", e.Message);
			}
			Malformed (() => _ = claims.Issuer, "iss");
			Malformed (() => claims.GetStringClaimValue ("n"), "n");
			Malformed (() => _ = claims.Audience, "aud");
			Malformed (() => _ = claims.ExpirationTime, "exp");
			Malformed (() => claims.GetStringListClaimValue ("roles"), "roles");
			Malformed (() => claims.GetStringListClaimValue ("iss"), "iss");

			// The lenient readers don't throw.
			Assert.True (claims.HasAudience);
			Assert.False (claims.IsClaimValueString ("iss"));
			Assert.False (claims.IsClaimValueStringList ("roles"));
			Assert.Equal ("42", claims.GetClaimValueAsString ("iss"));
			Assert.Equal ("{\"k\":\"v\"}", claims.GetClaimValueAsString ("nested"));
			Assert.Equal (12, claims.GetNumericDateClaimValue ("n").Value);
		}

		[Fact]
		public void TextThatIsNotAJsonObjectIsAnInvalidJwtWithJsonInvalid ()
		{
			foreach (var text in new [] { "not json", "[\"iss\"]", "{\"iss\":\"a\",\"iss\":\"b\"}", "{\"iss\":\"a\"" }) {
				var e = Assert.Throws<InvalidJwtException> (() => JwtClaims.Parse (text));
				Assert.True (e.HasErrorCode (17), text);
				Assert.Equal (17, Assert.Single (e.ErrorDetails).ErrorCode);
				Assert.Contains (text, e.Message);
			}
		}

		[Fact]
		public void NumericDateArithmeticAndComparisons ()
		{
			var t = NumericDate.FromSeconds (1000);
			var same = NumericDate.FromMilliseconds (1_000_999);
			Assert.Equal (1000, same.Value);
			Assert.Equal (-1, NumericDate.FromMilliseconds (-1).Value);
			Assert.False (t.IsBefore (same));
			Assert.False (t.IsAfter (same));
			Assert.True (t.IsOnOrAfter (same));
			Assert.Equal (t, same);

			t.AddSeconds (-1);
			Assert.True (t.IsBefore (same));
			Assert.False (t.IsOnOrAfter (same));
			t.AddSeconds (2);
			Assert.True (t.IsAfter (same));
			Assert.Equal (1_001_000, t.ValueInMillis);

			var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
			Assert.InRange (NumericDate.Now ().Value, now - 2, now + 2);

#pragma warning disable CS0618 // IntDate is the deprecated form of NumericDate
			var i = IntDate.FromMillis (5_500);
			Assert.Equal (5, i.Value);
			i.AddSeconds (3);
			i.AddSeconds (-1L);
			Assert.Equal (7_000, i.ValueInMillis);
			Assert.True (i.After (IntDate.FromSeconds (6)));
			Assert.False (i.After (IntDate.FromSeconds (7)));
			Assert.True (i.Before (IntDate.FromSeconds (8)));
			Assert.False (i.Before (IntDate.FromSeconds (7)));
			Assert.InRange (IntDate.Now ().Value, now - 2, now + 2);
#pragma warning restore CS0618
		}

		[Fact]
		public void RelativeTimesAndGeneratedIdsAreSetFromNow ()
		{
			var claims = new JwtClaims ();
			var before = DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
			claims.SetExpirationTimeMinutesInTheFuture (10);
			claims.SetNotBeforeMinutesInThePast (2.5f);
			claims.SetIssuedAtToNow ();
			var after = DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
			Assert.InRange (claims.ExpirationTime.Value, before + 600, after + 600);
			Assert.InRange (claims.NotBefore.Value, before - 150, after - 150);
			Assert.InRange (claims.IssuedAt.Value, before, after);

			claims.SetGeneratedJwtId ();
			var first = claims.JwtId;
			Assert.Matches ("^[A-Za-z0-9_-]{22}$", first);
			claims.SetGeneratedJwtId (32);
			Assert.Matches ("^[A-Za-z0-9_-]{43}$", claims.JwtId);
			Assert.NotEqual (first, claims.JwtId);
		}

		[Fact]
		public void FlattenedClaimsNameNestedMembersWithDots ()
		{
			var claims = JwtClaims.Parse ("{\"sub\":\"s\",\"addr\":{\"city\":\"Oslo\",\"geo\":{\"lat\":59}},\"tags\":[\"a\",\"b\"]}");
			var flat = claims.FlattenClaims (new [] { "sub" });
			Assert.Equal (new [] { "addr.city", "addr.geo.lat", "tags" }, flat.Keys.ToArray ());
			Assert.Equal ("Oslo", flat ["addr.city"].Single ().ToString ());
			Assert.Equal (new [] { "a", "b" }, flat ["tags"].Select (o => o.ToString ()));
			Assert.Equal (new [] { "addr", "tags" }, claims.GetClaimNames (new [] { "sub" }));
		}
	}
}
