/*
 * Holds a raw JWT together with a few claims copied out of it, and judges expiry from the exp
 * claim alone against the current UTC time.
 */
using Bravevan.Serialization.Entities;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace Bravevan.Authentication.Entities
{
    public class SessionAccessToken : BaseEntity
    {
        public string RawJwt;

        public Jwt Jwt;

        public bool isExpired
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(RawJwt))
                {
                    int now = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                    // Exp is seconds since the Unix epoch. A token without exp gets 0 from
                    // GetValueOrDefault, so it always reads as expired.
                    return now >= Jwt.Exp;
                }
                else
                    return true;
            }
        }

        public SessionAccessToken(string rawJwt)
        {
            if (!string.IsNullOrWhiteSpace(rawJwt))
            {
                RawJwt = rawJwt;

                // ReadToken parses the token without checking its signature and throws on
                // malformed input. Blank input skips parsing and leaves RawJwt and Jwt null.
                JwtSecurityToken accessToken = new JwtSecurityTokenHandler().ReadToken(rawJwt) as JwtSecurityToken;

                Jwt = new Jwt()
                {
                    Exp = accessToken.Payload.Exp.GetValueOrDefault(),
                    Iat = accessToken.Payload.Iat.GetValueOrDefault(),
                    Sub = accessToken.Payload.Sub,
                    Aud = accessToken.Payload.Aud?.ToArray()
                };
            }
        }
    }

    public class Jwt
    {
        public string[] Aud { get; set; }

        public int Iat { get; set; }

        public int Exp { get; set; }

        public string Sub { get; set; }
    }
}
