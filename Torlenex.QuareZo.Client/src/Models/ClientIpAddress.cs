/*
 * Entity for one address of a client in core.ClientIpAddress, where Ip holds the text form and
 * IpAddress converts to and from it.
 */
namespace Torlenex.QuareZo.Client.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Net;

    using Torlenex.Core.Services.Model;

    [Table("ClientIpAddress", Schema = "core")]
    public class ClientIpAddress : BaseDbEntity
    {
        #region Public Properties

        [Required]
        [Column(Order = 1)]
        public string Ip { get; set; }

        [Required]
        [Column(Order = 2)]
        public long CombinedIp { get; set; }

        [Required]
        [Column(Order = 5)]
        public virtual Client Client { get; set; }

        [NotMapped]
        public IPAddress IpAddress
        {
            // The value is parsed on every read, and a stored string that is not a valid address
            // makes the getter throw FormatException.
            get => Ip == null ? null : IPAddress.Parse(Ip);
            set => Ip = value?.ToString();
        }

        #endregion Public Properties
    }
}
