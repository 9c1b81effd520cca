/*
 * Holds the XML element names used to read or write a Google product feed. Channel, title,
 * description, link and item have no namespace, and every other name sits in the Google Base
 * namespace held by GoogleBaseNamespace. The nested classes only group the names, with Grp and
 * Custom under Single, and they hold no state besides these static fields.
 */
using System;

namespace Torlenex.Projects.ScGoogleFeedSource {
    /// <summary>
    /// The class has no access modifier, so it is internal to this assembly.
    /// </summary>
    static class GoogleFeedStatics {
        /// <summary>
        /// Adding a string to this namespace yields a qualified XName. A lookup with the bare local
        /// name, such as Element("price"), would not match these elements, because XName equality
        /// includes the namespace.
        /// </summary>
        static readonly System.Xml.Linq.XNamespace GoogleBaseNamespace =
            System.Xml.Linq.XNamespace.Get("http://base.google.com/ns/1.0");

        public class Single {
            /// <summary>
            /// Names made with XName.Get are atomized, so equal names are the same object and
            /// comparisons between them are cheap.
            /// </summary>
            public static readonly System.Xml.Linq.XName ChannelRoot = System.Xml.Linq.XName.Get("channel");
            public static readonly System.Xml.Linq.XName Title = System.Xml.Linq.XName.Get("title");
            public static readonly System.Xml.Linq.XName Description = System.Xml.Linq.XName.Get("description");
            public static readonly System.Xml.Linq.XName Link = System.Xml.Linq.XName.Get("link");
            /// <summary>
            /// Several field names differ from their element names: SupplierProductNumber is id,
            /// ManufactorPartNumber is mpn, SalesPrice is sale_price and SalesPriceInterval is
            /// sale_price_effective_date.
            /// </summary>
            public static readonly System.Xml.Linq.XName SupplierProductNumber = GoogleBaseNamespace + "id";
            public static readonly System.Xml.Linq.XName Gtin = GoogleBaseNamespace + "gtin";
            public static readonly System.Xml.Linq.XName ManufactorPartNumber = GoogleBaseNamespace + "mpn";
            public static readonly System.Xml.Linq.XName Brand = GoogleBaseNamespace + "brand";
            public static readonly System.Xml.Linq.XName IdentifierExists = GoogleBaseNamespace + "identifier_exists";
            public static readonly System.Xml.Linq.XName ImageLink = GoogleBaseNamespace + "image_link";
            public static readonly System.Xml.Linq.XName Condition = GoogleBaseNamespace + "condition";
            public static readonly System.Xml.Linq.XName AvailabilityDate = GoogleBaseNamespace + "availability_date";
            public static readonly System.Xml.Linq.XName Availability = GoogleBaseNamespace + "availability";
            public static readonly System.Xml.Linq.XName Price = GoogleBaseNamespace + "price";
            public static readonly System.Xml.Linq.XName SalesPrice = GoogleBaseNamespace + "sale_price";
            public static readonly System.Xml.Linq.XName SalesPriceInterval = GoogleBaseNamespace + "sale_price_effective_date";
            public static readonly System.Xml.Linq.XName ShippingWeight = GoogleBaseNamespace + "shipping_weight";
            public static readonly System.Xml.Linq.XName Shipping = GoogleBaseNamespace + "shipping";
            public static readonly System.Xml.Linq.XName ShippingLabel = GoogleBaseNamespace + "shipping_label";
            public static readonly System.Xml.Linq.XName Multipack = GoogleBaseNamespace + "multipack";
            public static readonly System.Xml.Linq.XName IsBundle = GoogleBaseNamespace + "is_bundle";
            public static readonly System.Xml.Linq.XName Adult = GoogleBaseNamespace + "adult";
            public static readonly System.Xml.Linq.XName Quantity = GoogleBaseNamespace + "quantity";
            public static readonly System.Xml.Linq.XName GoogleProductCategory = GoogleBaseNamespace + "google_product_category";
            public static readonly System.Xml.Linq.XName MobileLink = GoogleBaseNamespace + "mobile_link";

            /// <summary>
            /// Grp adds no behaviour and only nests names, so callers write
            /// GoogleFeedStatics.Single.Grp.Size.
            /// </summary>
            public class Grp {
                public static readonly System.Xml.Linq.XName ItemGroupId = GoogleBaseNamespace + "item_group_id";
                public static readonly System.Xml.Linq.XName Gender = GoogleBaseNamespace + "gender";
                public static readonly System.Xml.Linq.XName Size = GoogleBaseNamespace + "size";
                public static readonly System.Xml.Linq.XName Color = GoogleBaseNamespace + "color";
                public static readonly System.Xml.Linq.XName AgeGroup = GoogleBaseNamespace + "age_group";
                public static readonly System.Xml.Linq.XName Material = GoogleBaseNamespace + "material";
                public static readonly System.Xml.Linq.XName Pattern = GoogleBaseNamespace + "pattern";
                public static readonly System.Xml.Linq.XName SizeType = GoogleBaseNamespace + "size_type";
                public static readonly System.Xml.Linq.XName SizeSystem = GoogleBaseNamespace + "size_system";
            }

            public class Custom {
                /// <summary>
                /// The custom labels are numbered 0 to 4, with Label0 mapping to custom_label_0 and
                /// so on; no further labels are defined.
                /// </summary>
                public static readonly System.Xml.Linq.XName Label0 = GoogleBaseNamespace + "custom_label_0";
                public static readonly System.Xml.Linq.XName Label1 = GoogleBaseNamespace + "custom_label_1";
                public static readonly System.Xml.Linq.XName Label2 = GoogleBaseNamespace + "custom_label_2";
                public static readonly System.Xml.Linq.XName Label3 = GoogleBaseNamespace + "custom_label_3";
                public static readonly System.Xml.Linq.XName Label4 = GoogleBaseNamespace + "custom_label_4";
            }
        }

        public class Multi {
            /// <summary>
            /// Item has no namespace, like channel, while the two names below carry the Google
            /// namespace.
            /// </summary>
            public static readonly System.Xml.Linq.XName Item = System.Xml.Linq.XName.Get("item");
            public static readonly System.Xml.Linq.XName ProductType = GoogleBaseNamespace + "product_type";
            /// <summary>
            /// AdditionalImageLinks is plural, but it names the singular element
            /// additional_image_link.
            /// </summary>
            public static readonly System.Xml.Linq.XName AdditionalImageLinks= GoogleBaseNamespace + "additional_image_link";
        }
    }
}
