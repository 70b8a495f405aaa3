/*
 * Holds one issued JWT with its refresh token and expiry for a user and app type, stored through
 * the context's Token set.
 */
using System;

namespace GardeRia.BELVIFEN.Auth
{
    public class Token
    {

        public Guid TokenId { get; set; }

        public string UserId { get; set; }

        public string JWTToken { get; set; }

        public int AppTypeId { get; set; }
        public string RefreshToken { get; set; }


        public DateTime RefreshTokenExpiry { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
