/*
 * Lists kinds of customer address, with display names looked up as keys in the Resources class.
 */
namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System.ComponentModel.DataAnnotations;

    using Torlenex.JTLWawi.Properties;

    public enum NCustomerAddressType : byte
    {
        [Display(Name = "NCustomerAddressType_Delivery_Name", ResourceType = typeof(Resources))]
        Delivery,

        [Display(Name = "NCustomerAddressType_Invoice_Name", ResourceType = typeof(Resources))]
        Invoice,

        [Display(Name = "NCustomerAddressType_Other_Name", ResourceType = typeof(Resources))]
        Other,

        /// <summary>
        /// Opt_Standard shares the value 0 with Delivery, so Enum.ToString on 0 may return either
        /// name.
        /// </summary>
        Opt_Standard = Delivery
    }
}
