/*
 * Holds a stored access and refresh token pair tied to a RealmId, each token with its own expiry.
 * Nothing here checks expiry, so callers compare AccesstokenExpires and RefreshtokenExpires
 * themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class QbonlineConnectionToken
    {
        public int Id { get; set; }
        public string RealmId { get; set; }
        public string Accesstoken { get; set; }
        public DateTime AccesstokenExpires { get; set; }
        public string Refreshtoken { get; set; }
        public DateTime RefreshtokenExpires { get; set; }


    }
}
