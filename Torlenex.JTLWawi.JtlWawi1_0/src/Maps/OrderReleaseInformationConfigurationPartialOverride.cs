/*
 * Links the release record to an optional user through UserId; a null UserId means no user.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class OrderReleaseInformationConfiguration
    {
        partial void InitializePartial()
        {
            // User
            HasOptional(x => x.User).WithMany().HasForeignKey(x => x.UserId);
        }
    }
}
