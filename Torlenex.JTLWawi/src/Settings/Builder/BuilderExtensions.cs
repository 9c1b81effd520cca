/*
 * Lets the stock transfer, stock in and stock out settings builders accept loaded model objects
 * instead of raw ids. Each method throws ArgumentNullException for a null object, then passes that
 * object's id to the builder's own method of the same name and returns its result, so fluent
 * chains stay unbroken. Only the transfer overloads also check the builder itself for null.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Settings.Builder
{
    public static class BuilderExtensions
    {
        #region IStockTransferSettingsBuilder
        /// <summary>
        /// Reads BenutzerId from the user, so a caller holding an IBenutzer can chain without
        /// unwrapping it first.
        /// </summary>
        public static IStockTransferSettingsBuilder ByUser(this IStockTransferSettingsBuilder service, IBenutzer user)
        {
            if (service == null)
            {
                throw new System.ArgumentNullException(nameof(service));
            }

            if (user == null)
            {
                throw new System.ArgumentNullException(nameof(user));
            }

            return service.ByUser(user.BenutzerId);
        }

        /// <summary>
        /// Forwards the bundle's GebindeId to the id-based ForBundle of the transfer builder.
        /// </summary>
        public static IStockTransferSettingsBuilder ForBundle(this IStockTransferSettingsBuilder service, IBundle bundle)
        {
            if (service == null)
            {
                throw new System.ArgumentNullException(nameof(service));
            }

            if (bundle == null)
            {
                throw new System.ArgumentNullException(nameof(bundle));
            }

            return service.ForBundle(bundle.GebindeId);
        }

        /// <summary>
        /// Forwards the product's ArtikelId; the product object is not used beyond that id.
        /// </summary>
        public static IStockTransferSettingsBuilder ForProduct(this IStockTransferSettingsBuilder service, IArtikel product)
        {
            if (service == null)
            {
                throw new System.ArgumentNullException(nameof(service));
            }

            if (product == null)
            {
                throw new System.ArgumentNullException(nameof(product));
            }

            return service.ForProduct(product.ArtikelId);
        }

        /// <summary>
        /// Source side of the transfer: the place's WarenLagerPlatzId goes to the id-based
        /// FromPlace.
        /// </summary>
        public static IStockTransferSettingsBuilder FromPlace(this IStockTransferSettingsBuilder service, IWarenLagerPlatz sourceStockAreaPlace)
        {
            if (service == null)
            {
                throw new System.ArgumentNullException(nameof(service));
            }

            if (sourceStockAreaPlace == null)
            {
                throw new System.ArgumentNullException(nameof(sourceStockAreaPlace));
            }

            return service.FromPlace(sourceStockAreaPlace.WarenLagerPlatzId);
        }

        /// <summary>
        /// Target side of the transfer; it mirrors FromPlace, so source and target cannot be
        /// swapped by passing places in the wrong method.
        /// </summary>
        public static IStockTransferSettingsBuilder ToPlace(this IStockTransferSettingsBuilder service, IWarenLagerPlatz targetStockAreaPlace)
        {
            if (service == null)
            {
                throw new System.ArgumentNullException(nameof(service));
            }

            if (targetStockAreaPlace == null)
            {
                throw new System.ArgumentNullException(nameof(targetStockAreaPlace));
            }

            return service.ToPlace(targetStockAreaPlace.WarenLagerPlatzId);
        }
        #endregion IStockTransferSettingsBuilder

        #region IStockInSettingsBuilder
        /// <summary>
        /// Unlike the transfer overloads, only the user argument is checked here and in the rest of
        /// this class.
        /// </summary>
        public static IStockInSettingsBuilder ByUser(this IStockInSettingsBuilder service, IBenutzer user)
        {
            if (user == null)
            {
                throw new System.ArgumentNullException(nameof(user));
            }

            return service.ByUser(user.BenutzerId);
        }

        /// <summary>
        /// Stock in variant of ForBundle; it passes GebindeId to the stock in builder.
        /// </summary>
        public static IStockInSettingsBuilder ForBundle(this IStockInSettingsBuilder service, IBundle bundle)
        {
            if (bundle == null)
            {
                throw new System.ArgumentNullException(nameof(bundle));
            }

            return service.ForBundle(bundle.GebindeId);
        }

        /// <summary>
        /// Passes ArtikelId to the stock in builder's id-based ForProduct.
        /// </summary>
        public static IStockInSettingsBuilder ForProduct(this IStockInSettingsBuilder service, IArtikel product)
        {
            if (product == null)
            {
                throw new System.ArgumentNullException(nameof(product));
            }

            return service.ForProduct(product.ArtikelId);
        }

        /// <summary>
        /// The storage place is reduced to its WarenLagerPlatzId before reaching the builder.
        /// </summary>
        public static IStockInSettingsBuilder OnPlace(this IStockInSettingsBuilder service, IWarenLagerPlatz wereStoragePlace)
        {
            if (wereStoragePlace == null)
            {
                throw new System.ArgumentNullException(nameof(wereStoragePlace));
            }

            return service.OnPlace(wereStoragePlace.WarenLagerPlatzId);
        }

        /// <summary>
        /// Passes the booking type's BuchungsArtId, so callers can hand over a loaded IBuchungsArt
        /// instead of its number.
        /// </summary>
        public static IStockInSettingsBuilder As(this IStockInSettingsBuilder service, IBuchungsArt bookingType)
        {
            if (bookingType == null)
            {
                throw new System.ArgumentNullException(nameof(bookingType));
            }

            return service.As(bookingType.BuchungsArtId);
        }
        #endregion IStockInSettingsBuilder

        #region IStockOutSettingsBuilder
        /// <summary>
        /// Stock out counterpart of the stock in ByUser, forwarding BenutzerId.
        /// </summary>
        public static IStockOutSettingsBuilder ByUser(this IStockOutSettingsBuilder service, IBenutzer user)
        {
            if (user == null)
            {
                throw new System.ArgumentNullException(nameof(user));
            }

            return service.ByUser(user.BenutzerId);
        }

        /// <summary>
        /// Passes GebindeId to the stock out builder.
        /// </summary>
        public static IStockOutSettingsBuilder ForBundle(this IStockOutSettingsBuilder service, IBundle bundle)
        {
            if (bundle == null)
            {
                throw new System.ArgumentNullException(nameof(bundle));
            }

            return service.ForBundle(bundle.GebindeId);
        }

        /// <summary>
        /// Passes ArtikelId to the stock out builder.
        /// </summary>
        public static IStockOutSettingsBuilder ForProduct(this IStockOutSettingsBuilder service, IArtikel product)
        {
            if (product == null)
            {
                throw new System.ArgumentNullException(nameof(product));
            }

            return service.ForProduct(product.ArtikelId);
        }

        /// <summary>
        /// The storage place is reduced to its WarenLagerPlatzId for the stock out builder.
        /// </summary>
        public static IStockOutSettingsBuilder OnPlace(this IStockOutSettingsBuilder service, IWarenLagerPlatz wereStoragePlace)
        {
            if (wereStoragePlace == null)
            {
                throw new System.ArgumentNullException(nameof(wereStoragePlace));
            }

            return service.OnPlace(wereStoragePlace.WarenLagerPlatzId);
        }

        /// <summary>
        /// Forwards BuchungsArtId as the stock out booking type.
        /// </summary>
        public static IStockOutSettingsBuilder As(this IStockOutSettingsBuilder service, IBuchungsArt bookingType)
        {
            if (bookingType == null)
            {
                throw new System.ArgumentNullException(nameof(bookingType));
            }

            return service.As(bookingType.BuchungsArtId);
        }
        #endregion IStockOutSettingsBuilder

        #region IStockOutMorePositionsSettingsBuilder
        /// <summary>
        /// Links the stock out booking to a delivery slip position through its LieferscheinPosID;
        /// the same stock out builder is returned for further calls.
        /// </summary>
        public static IStockOutSettingsBuilder ForDeliverySlipPos(this IStockOutSettingsBuilder service, ILieferscheinPos deliverySlip)
        {
            if (deliverySlip == null)
            {
                throw new System.ArgumentNullException(nameof(deliverySlip));
            }

            return service.ForDeliverySlipPos(deliverySlip.LieferscheinPosID);
        }

        /// <summary>
        /// Forwards the warehouse inbound's WarenLagerEingangId to the stock out builder.
        /// </summary>
        public static IStockOutSettingsBuilder ForInbound(this IStockOutSettingsBuilder service, IWarenLagerEingang warehouseInbound)
        {
            if (warehouseInbound == null)
            {
                throw new System.ArgumentNullException(nameof(warehouseInbound));
            }

            return service.ForInbound(warehouseInbound.WarenLagerEingangId);
        }
        #endregion IStockOutMorePositionsSettingsBuilder

        #region IStockInMorePositionsSettingsBuilder
        /// <summary>
        /// Forwards GutschriftPosId, tying the stock in booking to that credit note position.
        /// </summary>
        public static IStockInSettingsBuilder ForCreditNotePos(this IStockInSettingsBuilder service, IGutschriftPos creditNotePos)
        {
            if (creditNotePos == null)
            {
                throw new System.ArgumentNullException(nameof(creditNotePos));
            }

            return service.ForCreditNotePos(creditNotePos.GutschriftPosId);
        }

        /// <summary>
        /// Forwards the order position's BestellPosId to ForOrderPosRearrangement.
        /// </summary>
        public static IStockInSettingsBuilder ForOrderPosRearrangement(this IStockInSettingsBuilder service, IBestellPos orderPos)
        {
            if (orderPos == null)
            {
                throw new System.ArgumentNullException(nameof(orderPos));
            }

            return service.ForOrderPosRearrangement(orderPos.BestellPosId);
        }

        /// <summary>
        /// Uses RmRetourePosId as the returns position id.
        /// </summary>
        public static IStockInSettingsBuilder ForReturnsPos(this IStockInSettingsBuilder service, IReturnsPosition returnsPos)
        {
            if (returnsPos == null)
            {
                throw new System.ArgumentNullException(nameof(returnsPos));
            }

            return service.ForReturnsPos(returnsPos.RmRetourePosId);
        }

        /// <summary>
        /// Forwards LieferantenBestellungPosId of the supplier order position.
        /// </summary>
        public static IStockInSettingsBuilder ForSupplierOrderPos(this IStockInSettingsBuilder service, ILieferantenBestellungsPos supplierOrderPos)
        {
            if (supplierOrderPos == null)
            {
                throw new System.ArgumentNullException(nameof(supplierOrderPos));
            }

            return service.ForSupplierOrderPos(supplierOrderPos.LieferantenBestellungPosId);
        }
        #endregion IStockInMorePositionsSettingsBuilder
    }
}
