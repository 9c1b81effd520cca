/*
 * Maps one IP address of a client to Torlenex.ClientIpAddresses, storing it as text while exposing
 * it as an IPAddress.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net;
using Torlenex.Core.Services.Model;

namespace Torlenex.QuareZo.Client.Models
{
    [Table("ClientIpAddresses", Schema = "Torlenex")]
    public class ClientIpAddress : BaseClientIpAddress, ICloneable
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public override Guid Id { get; set; } = Guid.NewGuid();

        public virtual Client Client { get; set; }

        /// <summary>
        /// Only this string is stored. It round-trips through IPAddress.Parse and ToString, so the
        /// text is kept in canonical form: "::0001" reads back as "::1".
        /// </summary>
        public override string Ip
        {
            get => IpAddress.ToString();
            set => IpAddress = IPAddress.Parse(value);
        }

        [NotMapped]
        public override IPAddress IpAddress { get; set; }

        public object Clone()
        {
            return new ClientIpAddress
            {
                Id = Id,
                IpAddress = IpAddress
            };
        }
    }
}
