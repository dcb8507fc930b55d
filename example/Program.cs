// The library's short example: sign a JWT with a new RSA key, consume it, then show how a
// changed token is refused.
using System;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Jwt;
using Org.Jose4j.Jwt.Consumer;

// The 2048-bit RSA key pair serves both sides. Its private half signs the token below, and
// rsaJwk.Key, its public half, becomes the consumer's verification key.
var rsaJwk = RsaJwkGenerator.GenerateJwk (2048);
rsaJwk.KeyId = "k1";

var claims = new JwtClaims ();
claims.Issuer = "Issuer";
claims.SetAudience ("Audience");
claims.SetExpirationTimeMinutesInTheFuture (10);
claims.SetGeneratedJwtId ();
claims.SetIssuedAtToNow ();
// With nbf two minutes in the past and exp ten minutes ahead, a token checked right away falls
// inside the window, even before the consumer's 30-second skew is added.
claims.SetNotBeforeMinutesInThePast (2);
claims.Subject = "subject";
claims.SetStringClaim ("email", "mail@example.com");

var jws = new JsonWebSignature ();
jws.Payload = claims.ToJson ();
jws.Key = rsaJwk.PrivateKey;
jws.KeyIdHeaderValue = rsaJwk.KeyId;
jws.AlgorithmHeaderValue = AlgorithmIdentifiers.RsaUsingSha256;
// The compact form is three base64url parts (header, payload and signature) joined by dots, which
// is what the Split below depends on.
var jwt = jws.CompactSerialization;
Console.WriteLine ("JWT: " + jwt);

// Each requirement here matches a claim set above. A missing or differing issuer, audience,
// subject or expiration makes ProcessToClaims throw InvalidJwtException.
var consumer = new JwtConsumerBuilder ()
	.SetRequireExpirationTime ()
	.SetAllowedClockSkewInSeconds (30)
	.SetRequireSubject ()
	.SetExpectedIssuer ("Issuer")
	.SetExpectedAudience ("Audience")
	.SetVerificationKey (rsaJwk.Key)
	.Build ();

var processed = consumer.ProcessToClaims (jwt);
Console.WriteLine ("JWT validation succeeded: " + processed.ToJson ());

var parts = jwt.Split ('.');
// Only the first character of the signature part changes: 'A' becomes 'B', and any other character
// becomes 'A'. So the token always differs from the original while its header and payload stay
// intact.
var changed = parts [0] + "." + parts [1] + "." + (parts [2][0] == 'A' ? 'B' : 'A') + parts [2].Substring (1);
try {
	consumer.ProcessToClaims (changed);
} catch (InvalidJwtException e) {
	Console.WriteLine ("Invalid JWT: " + e.Message);
	// ErrorDetails holds one entry per failed check, each with a numeric code and a message.
	foreach (var d in e.ErrorDetails)
		Console.WriteLine ("  error " + d.ErrorCode + ": " + d.ErrorMessage);
}
