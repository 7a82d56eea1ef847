/*
 * Session record whose nullable fields allow absent data; its state flags compare the expiration
 * with local time.
 */
using Bravevan.Users.Entities;
using System;

namespace Bravevan.Authentication.Entities
{
    public class Session
    {
        public int? Id { get; set; }

        public DateTime? ExpirationTime { get; set; }

        public DateTime? CreationTime { get; set; }

        public string Uuid { get; set; }

        public string RawSessionAccessToken { get; set; }

        public string HashedTemporaryLoginCode { get; set; }

        public User User { get; set; }

        public bool IsCancelled { get; set; } = false;

        /// <summary>
        /// A cancelled session with a future expiration is neither active nor expired, and a
        /// session with no expiration counts as expired.
        /// </summary>
        public bool IsActive => ExpirationTime != null && !IsCancelled && ExpirationTime > DateTime.Now;

        public bool IsExpired => ExpirationTime == null || DateTime.Now > ExpirationTime;

        public override string ToString() => $"[Uuid: {Uuid}, ExpirationTime{ExpirationTime}, IsExpired: {IsExpired}]";
    }
}
