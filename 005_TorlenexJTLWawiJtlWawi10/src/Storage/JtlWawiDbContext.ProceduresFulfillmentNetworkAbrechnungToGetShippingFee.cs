/*
 * Wraps stored procedures of the FulfillmentNetwork schema as typed methods on the Entity
 * Framework context. They cover billings and their positions, stock updates, deleting fulfiller
 * delivery notes, writing log rows, and reading the current billing, its number and a shipping
 * fee. Every method follows the same path: it builds one SqlParameter per argument, maps a missing
 * argument to DBNull.Value, and adds an Int output parameter that the "EXEC @procResult = ..."
 * form fills with the procedure's return code. It then runs the statement once through
 * Database.ExecuteSqlCommand, copies any OUTPUT values into out arguments and returns that code.
 * No state is kept between calls; the methods share only the context's Database and the
 * IsSqlParameterNull helper.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext, System.IDisposable {
        /// <summary>
        /// Sends supplier, warehouse, user, a table of rows, a preview flag and a session id to
        /// spAbrechnungLagerplatzErstellen and returns its return code. The daten table goes to the
        /// server as a table-valued parameter. nPreview is a TinyInt, so any byte from 0 to 255
        /// passes unchanged. The session id is typed varchar(255), the same as in the InitPreview
        /// and EndPreview methods below.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellen(System.Nullable<int> kLieferant, System.Nullable<int> kWarenlager, System.Nullable<int> kBenutzer, 
                System.Data.DataTable daten, System.Nullable<byte> nPreview, string cSessionId) {
            System.Data.SqlClient.SqlParameter kLieferantParameter = new System.Data.SqlClient.SqlParameter("@kLieferant", System.Data.SqlDbType.Int);
            kLieferantParameter.Direction = System.Data.ParameterDirection.Input;
            // For a null kLieferant, GetValueOrDefault first stores 0 here, and the check that
            // follows replaces that 0 with DBNull.Value, so the procedure receives NULL and not 0.
            // If the two steps were swapped, every missing key would be sent as 0. Every nullable
            // value-type argument in this file goes through the same two steps.
            kLieferantParameter.Value = ((object)(kLieferant.GetValueOrDefault()));
            kLieferantParameter.Precision = 10;
            kLieferantParameter.Scale = 0;
            if ((kLieferant == null)) {
                kLieferantParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kWarenlagerParameter = new System.Data.SqlClient.SqlParameter("@kWarenlager", System.Data.SqlDbType.Int);
            kWarenlagerParameter.Direction = System.Data.ParameterDirection.Input;
            kWarenlagerParameter.Value = ((object)(kWarenlager.GetValueOrDefault()));
            kWarenlagerParameter.Precision = 10;
            kWarenlagerParameter.Scale = 0;
            if ((kWarenlager == null)) {
                kWarenlagerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter("@kBenutzer", System.Data.SqlDbType.Int);
            kBenutzerParameter.Direction = System.Data.ParameterDirection.Input;
            kBenutzerParameter.Value = ((object)(kBenutzer.GetValueOrDefault()));
            kBenutzerParameter.Precision = 10;
            kBenutzerParameter.Scale = 0;
            if ((kBenutzer == null)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            // Structured marks a table-valued parameter: each DataTable row becomes a row of the
            // server table type named in TypeName. The table's columns must line up with that type
            // in count, order and type, or the server rejects the call.
            System.Data.SqlClient.SqlParameter datenParameter = new System.Data.SqlClient.SqlParameter("@Daten", System.Data.SqlDbType.Structured);
            datenParameter.Direction = System.Data.ParameterDirection.Input;
            datenParameter.Value = ((object)(daten));
            datenParameter.TypeName = "FulfillmentNetwork.TYPE_spAbrechnungLagerplatzErstellen";
            // A null DataTable is sent as SQL NULL through DBNull.Value. ADO.NET treats a
            // parameter whose Value is null as one with no value supplied, which is not the same
            // as NULL.
            if ((datenParameter.Value == null)) {
                datenParameter.Value = System.DBNull.Value;
            }
            // The preview flag is a TinyInt, so a byte value such as 1 reaches the procedure
            // unchanged, and a null flag is sent as NULL by the check below.
            System.Data.SqlClient.SqlParameter nPreviewParameter = new System.Data.SqlClient.SqlParameter("@nPreview", System.Data.SqlDbType.TinyInt);
            nPreviewParameter.Direction = System.Data.ParameterDirection.Input;
            nPreviewParameter.Value = ((object)(nPreview.GetValueOrDefault()));
            nPreviewParameter.Precision = 3;
            nPreviewParameter.Scale = 0;
            if ((nPreview == null)) {
                nPreviewParameter.Value = System.DBNull.Value;
            }
            // Reference-type strings skip GetValueOrDefault; the null test is done on the
            // parameter's Value instead. VarChar sends the text as non-Unicode.
            System.Data.SqlClient.SqlParameter cSessionIdParameter = new System.Data.SqlClient.SqlParameter("@cSessionId", System.Data.SqlDbType.VarChar);
            cSessionIdParameter.Direction = System.Data.ParameterDirection.Input;
            cSessionIdParameter.Value = ((object)(cSessionId));
            // Size 255 caps the input: a longer session id is cut to its first 255 characters
            // before it is sent.
            cSessionIdParameter.Size = 255;
            if ((cSessionIdParameter.Value == null)) {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
            // @procResult receives the integer from the procedure's RETURN. SQL Server always
            // produces an int there, 0 when the procedure ends without an explicit RETURN value,
            // so the cast at the end of the method finds a boxed int.
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            // The SQL text passes the procedure's arguments by position, while each @name in the
            // text is bound to the SqlParameter of that name. So the order in the string decides
            // which procedure parameter gets which value, and the order of the parameter objects
            // does not matter. Errors raised by the server surface as exceptions from this call,
            // and in that case no return code is read.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerplatzErstellen] @kLieferant, @kWarenlager, @kBenutzer, @Daten, " +
                    "@nPreview, @cSessionId", kLieferantParameter, kWarenlagerParameter, kBenutzerParameter, datenParameter, nPreviewParameter, cSessionIdParameter, 
                    procResultParameter);
            // Unboxes the procedure's own status code. It is not a row count, although
            // ExecuteSqlCommand's own result (discarded here) would be one.
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Passes only the session id to spAbrechnungLagerplatzErstellenEndPreview and returns its
        /// return code. A null id reaches the server as NULL.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenEndPreview(string cSessionId) {
            System.Data.SqlClient.SqlParameter cSessionIdParameter = new System.Data.SqlClient.SqlParameter("@cSessionId", System.Data.SqlDbType.VarChar);
            cSessionIdParameter.Direction = System.Data.ParameterDirection.Input;
            cSessionIdParameter.Value = ((object)(cSessionId));
            cSessionIdParameter.Size = 255;
            if ((cSessionIdParameter.Value == null)) {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerplatzErstellenEndPreview] @cSessionId", cSessionIdParameter, 
                    procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Passes supplier, user and session id to spAbrechnungLagerplatzErstellenInitPreview and
        /// returns its return code. Unlike the create method, it takes no warehouse, no data table
        /// and no preview flag.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenInitPreview(System.Nullable<int> kLieferant, System.Nullable<int> kBenutzer, string cSessionId) {
            System.Data.SqlClient.SqlParameter kLieferantParameter = new System.Data.SqlClient.SqlParameter("@kLieferant", System.Data.SqlDbType.Int);
            kLieferantParameter.Direction = System.Data.ParameterDirection.Input;
            kLieferantParameter.Value = ((object)(kLieferant.GetValueOrDefault()));
            kLieferantParameter.Precision = 10;
            kLieferantParameter.Scale = 0;
            if ((kLieferant == null)) {
                kLieferantParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter("@kBenutzer", System.Data.SqlDbType.Int);
            kBenutzerParameter.Direction = System.Data.ParameterDirection.Input;
            kBenutzerParameter.Value = ((object)(kBenutzer.GetValueOrDefault()));
            kBenutzerParameter.Precision = 10;
            kBenutzerParameter.Scale = 0;
            if ((kBenutzer == null)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cSessionIdParameter = new System.Data.SqlClient.SqlParameter("@cSessionId", System.Data.SqlDbType.VarChar);
            cSessionIdParameter.Direction = System.Data.ParameterDirection.Input;
            cSessionIdParameter.Value = ((object)(cSessionId));
            cSessionIdParameter.Size = 255;
            if ((cSessionIdParameter.Value == null)) {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerplatzErstellenInitPreview] @kLieferant, @kBenutzer, @cSessionId", 
                    kLieferantParameter, kBenutzerParameter, cSessionIdParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Calls spAbrechnungLoeschen with a single billing key and returns its code. A null key is
        /// sent as NULL rather than 0, so the procedure can tell a missing key from key 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLoeschen(System.Nullable<int> kAbrechnung) {
            System.Data.SqlClient.SqlParameter kAbrechnungParameter = new System.Data.SqlClient.SqlParameter("@kAbrechnung", System.Data.SqlDbType.Int);
            kAbrechnungParameter.Direction = System.Data.ParameterDirection.Input;
            kAbrechnungParameter.Value = ((object)(kAbrechnung.GetValueOrDefault()));
            kAbrechnungParameter.Precision = 10;
            kAbrechnungParameter.Scale = 0;
            if ((kAbrechnung == null)) {
                kAbrechnungParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLoeschen] @kAbrechnung", kAbrechnungParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Adds one position to a billing through spAbrechnungPositionAnlegen, with sixteen
        /// positional arguments in the order written in the SQL text below. Changing the order in
        /// that text changes which procedure parameter receives each value, even if the C# argument
        /// list stays the same.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionAnlegen(System.Nullable<int> kArtikel, System.Nullable<int> kAbrechnung, string cBezeichnung, System.Nullable<decimal> fVkNetto, 
                System.Nullable<decimal> fVkPreis, System.Nullable<decimal> fEkNetto, System.Nullable<decimal> fAnzahl, System.Nullable<decimal> fRabatt, System.Nullable<decimal> fMwSt,
                 string cArtNr, string cEinheit, string cHinweis, System.Nullable<byte> nType, System.Nullable<int> kObjektPk, System.Nullable<int> nObjekt, 
                System.Nullable<System.DateTime> dErstellt) {
            System.Data.SqlClient.SqlParameter kArtikelParameter = new System.Data.SqlClient.SqlParameter("@kArtikel", System.Data.SqlDbType.Int);
            kArtikelParameter.Direction = System.Data.ParameterDirection.Input;
            kArtikelParameter.Value = ((object)(kArtikel.GetValueOrDefault()));
            kArtikelParameter.Precision = 10;
            kArtikelParameter.Scale = 0;
            if ((kArtikel == null)) {
                kArtikelParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kAbrechnungParameter = new System.Data.SqlClient.SqlParameter("@kAbrechnung", System.Data.SqlDbType.Int);
            kAbrechnungParameter.Direction = System.Data.ParameterDirection.Input;
            kAbrechnungParameter.Value = ((object)(kAbrechnung.GetValueOrDefault()));
            kAbrechnungParameter.Precision = 10;
            kAbrechnungParameter.Scale = 0;
            if ((kAbrechnung == null)) {
                kAbrechnungParameter.Value = System.DBNull.Value;
            }
            // The description is varchar(256), one more than the 255 used for the session ids, so
            // text is cut only after 256 characters.
            System.Data.SqlClient.SqlParameter cBezeichnungParameter = new System.Data.SqlClient.SqlParameter("@cBezeichnung", System.Data.SqlDbType.VarChar);
            cBezeichnungParameter.Direction = System.Data.ParameterDirection.Input;
            cBezeichnungParameter.Value = ((object)(cBezeichnung));
            cBezeichnungParameter.Size = 256;
            if ((cBezeichnungParameter.Value == null)) {
                cBezeichnungParameter.Value = System.DBNull.Value;
            }
            // The six decimal arguments from fVkNetto to fMwSt are all typed decimal(28,14), which
            // allows up to 14 digits before and 14 after the point. For example, an fAnzahl of 2.5
            // arrives as the decimal(28,14) value 2.50000000000000.
            System.Data.SqlClient.SqlParameter fVkNettoParameter = new System.Data.SqlClient.SqlParameter("@fVkNetto", System.Data.SqlDbType.Decimal);
            fVkNettoParameter.Direction = System.Data.ParameterDirection.Input;
            fVkNettoParameter.Value = ((object)(fVkNetto.GetValueOrDefault()));
            fVkNettoParameter.Precision = 28;
            fVkNettoParameter.Scale = 14;
            if ((fVkNetto == null)) {
                fVkNettoParameter.Value = System.DBNull.Value;
            }
            // The name given here must match the spelling in the SQL text, which uses @fVKPreis.
            // The C# argument name fVkPreis plays no part in binding.
            System.Data.SqlClient.SqlParameter fVKPreisParameter = new System.Data.SqlClient.SqlParameter("@fVKPreis", System.Data.SqlDbType.Decimal);
            fVKPreisParameter.Direction = System.Data.ParameterDirection.Input;
            fVKPreisParameter.Value = ((object)(fVkPreis.GetValueOrDefault()));
            fVKPreisParameter.Precision = 28;
            fVKPreisParameter.Scale = 14;
            if ((fVkPreis == null)) {
                fVKPreisParameter.Value = System.DBNull.Value;
            }
            // As with @fVKPreis, binding uses the parameter name @fEKNetto as written in the SQL
            // text, not the casing of the fEkNetto argument.
            System.Data.SqlClient.SqlParameter fEKNettoParameter = new System.Data.SqlClient.SqlParameter("@fEKNetto", System.Data.SqlDbType.Decimal);
            fEKNettoParameter.Direction = System.Data.ParameterDirection.Input;
            fEKNettoParameter.Value = ((object)(fEkNetto.GetValueOrDefault()));
            fEKNettoParameter.Precision = 28;
            fEKNettoParameter.Scale = 14;
            if ((fEkNetto == null)) {
                fEKNettoParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter fAnzahlParameter = new System.Data.SqlClient.SqlParameter("@fAnzahl", System.Data.SqlDbType.Decimal);
            fAnzahlParameter.Direction = System.Data.ParameterDirection.Input;
            fAnzahlParameter.Value = ((object)(fAnzahl.GetValueOrDefault()));
            fAnzahlParameter.Precision = 28;
            fAnzahlParameter.Scale = 14;
            if ((fAnzahl == null)) {
                fAnzahlParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter fRabattParameter = new System.Data.SqlClient.SqlParameter("@fRabatt", System.Data.SqlDbType.Decimal);
            fRabattParameter.Direction = System.Data.ParameterDirection.Input;
            fRabattParameter.Value = ((object)(fRabatt.GetValueOrDefault()));
            fRabattParameter.Precision = 28;
            fRabattParameter.Scale = 14;
            if ((fRabatt == null)) {
                fRabattParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter fMwStParameter = new System.Data.SqlClient.SqlParameter("@fMwSt", System.Data.SqlDbType.Decimal);
            fMwStParameter.Direction = System.Data.ParameterDirection.Input;
            fMwStParameter.Value = ((object)(fMwSt.GetValueOrDefault()));
            fMwStParameter.Precision = 28;
            fMwStParameter.Scale = 14;
            if ((fMwSt == null)) {
                fMwStParameter.Value = System.DBNull.Value;
            }
            // The article number is capped at 100 characters and the unit below at 255; longer
            // input is cut to those lengths.
            System.Data.SqlClient.SqlParameter cArtNrParameter = new System.Data.SqlClient.SqlParameter("@cArtNr", System.Data.SqlDbType.VarChar);
            cArtNrParameter.Direction = System.Data.ParameterDirection.Input;
            cArtNrParameter.Value = ((object)(cArtNr));
            cArtNrParameter.Size = 100;
            if ((cArtNrParameter.Value == null)) {
                cArtNrParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cEinheitParameter = new System.Data.SqlClient.SqlParameter("@cEinheit", System.Data.SqlDbType.VarChar);
            cEinheitParameter.Direction = System.Data.ParameterDirection.Input;
            cEinheitParameter.Value = ((object)(cEinheit));
            cEinheitParameter.Size = 255;
            if ((cEinheitParameter.Value == null)) {
                cEinheitParameter.Value = System.DBNull.Value;
            }
            // cHinweis is NVarChar with size 4000, so Unicode text is kept. The VarChar strings of
            // this method go out as non-Unicode instead.
            System.Data.SqlClient.SqlParameter cHinweisParameter = new System.Data.SqlClient.SqlParameter("@cHinweis", System.Data.SqlDbType.NVarChar);
            cHinweisParameter.Direction = System.Data.ParameterDirection.Input;
            cHinweisParameter.Value = ((object)(cHinweis));
            cHinweisParameter.Size = 4000;
            if ((cHinweisParameter.Value == null)) {
                cHinweisParameter.Value = System.DBNull.Value;
            }
            // nType travels as a TinyInt, so only byte values from 0 to 255 can be passed.
            System.Data.SqlClient.SqlParameter nTypeParameter = new System.Data.SqlClient.SqlParameter("@nType", System.Data.SqlDbType.TinyInt);
            nTypeParameter.Direction = System.Data.ParameterDirection.Input;
            nTypeParameter.Value = ((object)(nType.GetValueOrDefault()));
            nTypeParameter.Precision = 3;
            nTypeParameter.Scale = 0;
            if ((nType == null)) {
                nTypeParameter.Value = System.DBNull.Value;
            }
            // kObjektPk and nObjekt are plain ints; each of them becomes NULL on its own when its
            // argument is null.
            System.Data.SqlClient.SqlParameter kObjektPkParameter = new System.Data.SqlClient.SqlParameter("@kObjektPk", System.Data.SqlDbType.Int);
            kObjektPkParameter.Direction = System.Data.ParameterDirection.Input;
            kObjektPkParameter.Value = ((object)(kObjektPk.GetValueOrDefault()));
            kObjektPkParameter.Precision = 10;
            kObjektPkParameter.Scale = 0;
            if ((kObjektPk == null)) {
                kObjektPkParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter nObjektParameter = new System.Data.SqlClient.SqlParameter("@nObjekt", System.Data.SqlDbType.Int);
            nObjektParameter.Direction = System.Data.ParameterDirection.Input;
            nObjektParameter.Value = ((object)(nObjekt.GetValueOrDefault()));
            nObjektParameter.Precision = 10;
            nObjektParameter.Scale = 0;
            if ((nObjekt == null)) {
                nObjektParameter.Value = System.DBNull.Value;
            }
            // No precision or scale is set for DateTime values.
            System.Data.SqlClient.SqlParameter dErstelltParameter = new System.Data.SqlClient.SqlParameter("@dErstellt", System.Data.SqlDbType.DateTime);
            dErstelltParameter.Direction = System.Data.ParameterDirection.Input;
            // For a null dErstellt, GetValueOrDefault gives DateTime.MinValue (year 1), which lies
            // outside the SQL DateTime range that starts in 1753. The null check right after
            // replaces it with DBNull.Value, so that value is never sent.
            dErstelltParameter.Value = ((object)(dErstellt.GetValueOrDefault()));
            if ((dErstellt == null)) {
                dErstelltParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            // All sixteen input parameters plus @procResult are passed to ExecuteSqlCommand. Each
            // name in the text needs a matching SqlParameter here, or the server reports an
            // undeclared variable.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungPositionAnlegen] @kArtikel, @kAbrechnung, @cBezeichnung, @fVkNetto, @fVKPreis, @fEKNetto" +
                    ", @fAnzahl, @fRabatt, @fMwSt, @cArtNr, @cEinheit, @cHinweis, @nType, @kObjektPk, @nObjekt, @dErstellt", kArtikelParameter, kAbrechnungParameter, cBezeichnungParameter
                    , fVkNettoParameter, fVKPreisParameter, fEKNettoParameter, fAnzahlParameter, fRabattParameter, fMwStParameter, cArtNrParameter, cEinheitParameter, cHinweisParameter, 
                    nTypeParameter, kObjektPkParameter, nObjektParameter, dErstelltParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Deletes one billing position by key through spAbrechnungPositionLoeschen and returns its
        /// code. A null key is sent as NULL.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionLoeschen(System.Nullable<int> kAbrechnungPos) {
            System.Data.SqlClient.SqlParameter kAbrechnungPosParameter = new System.Data.SqlClient.SqlParameter("@kAbrechnungPos", System.Data.SqlDbType.Int);
            kAbrechnungPosParameter.Direction = System.Data.ParameterDirection.Input;
            kAbrechnungPosParameter.Value = ((object)(kAbrechnungPos.GetValueOrDefault()));
            kAbrechnungPosParameter.Precision = 10;
            kAbrechnungPosParameter.Scale = 0;
            if ((kAbrechnungPos == null)) {
                kAbrechnungPosParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungPositionLoeschen] @kAbrechnungPos", kAbrechnungPosParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Sends stock-update rows as a table-valued parameter of type TYPE_spBestandsUpdate,
        /// together with user, process key and session id, and returns the procedure's code.
        /// </summary>
        public int FulfillmentNetwork_SpBestandsUpdate(System.Data.DataTable bestandsUpdateDaten, System.Nullable<int> kBenutzer, System.Nullable<int> kVorgang, string cSessionId) {
            System.Data.SqlClient.SqlParameter bestandsUpdateDatenParameter = new System.Data.SqlClient.SqlParameter("@BestandsUpdateDaten", System.Data.SqlDbType.Structured);
            bestandsUpdateDatenParameter.Direction = System.Data.ParameterDirection.Input;
            bestandsUpdateDatenParameter.Value = ((object)(bestandsUpdateDaten));
            bestandsUpdateDatenParameter.TypeName = "FulfillmentNetwork.TYPE_spBestandsUpdate";
            if ((bestandsUpdateDatenParameter.Value == null)) {
                bestandsUpdateDatenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter("@kBenutzer", System.Data.SqlDbType.Int);
            kBenutzerParameter.Direction = System.Data.ParameterDirection.Input;
            kBenutzerParameter.Value = ((object)(kBenutzer.GetValueOrDefault()));
            kBenutzerParameter.Precision = 10;
            kBenutzerParameter.Scale = 0;
            if ((kBenutzer == null)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kVorgangParameter = new System.Data.SqlClient.SqlParameter("@kVorgang", System.Data.SqlDbType.Int);
            kVorgangParameter.Direction = System.Data.ParameterDirection.Input;
            kVorgangParameter.Value = ((object)(kVorgang.GetValueOrDefault()));
            kVorgangParameter.Precision = 10;
            kVorgangParameter.Scale = 0;
            if ((kVorgang == null)) {
                kVorgangParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter cSessionIdParameter = new System.Data.SqlClient.SqlParameter("@cSessionId", System.Data.SqlDbType.VarChar);
            cSessionIdParameter.Direction = System.Data.ParameterDirection.Input;
            cSessionIdParameter.Value = ((object)(cSessionId));
            // Here the session id is typed varchar(100), not 255 as in the billing methods above,
            // so a longer id is cut to 100 characters.
            cSessionIdParameter.Size = 100;
            if ((cSessionIdParameter.Value == null)) {
                cSessionIdParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            // The table parameter comes first in the SQL text, matching the procedure's first
            // parameter position.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spBestandsUpdate] @BestandsUpdateDaten, @kBenutzer, @kVorgang, @cSessionId", 
                    bestandsUpdateDatenParameter, kBenutzerParameter, kVorgangParameter, cSessionIdParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Calls spFulfillerLieferscheinLoeschen with delivery note, user, warehouse location and a
        /// comment, and returns its code.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillerLieferscheinLoeschen(System.Nullable<int> kLieferschein, System.Nullable<int> kBenutzer, System.Nullable<int> kWarenlagerPlatz, string cKommentar) {
            System.Data.SqlClient.SqlParameter kLieferscheinParameter = new System.Data.SqlClient.SqlParameter("@kLieferschein", System.Data.SqlDbType.Int);
            kLieferscheinParameter.Direction = System.Data.ParameterDirection.Input;
            kLieferscheinParameter.Value = ((object)(kLieferschein.GetValueOrDefault()));
            kLieferscheinParameter.Precision = 10;
            kLieferscheinParameter.Scale = 0;
            if ((kLieferschein == null)) {
                kLieferscheinParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter("@kBenutzer", System.Data.SqlDbType.Int);
            kBenutzerParameter.Direction = System.Data.ParameterDirection.Input;
            kBenutzerParameter.Value = ((object)(kBenutzer.GetValueOrDefault()));
            kBenutzerParameter.Precision = 10;
            kBenutzerParameter.Scale = 0;
            if ((kBenutzer == null)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kWarenlagerPlatzParameter = new System.Data.SqlClient.SqlParameter("@kWarenlagerPlatz", System.Data.SqlDbType.Int);
            kWarenlagerPlatzParameter.Direction = System.Data.ParameterDirection.Input;
            kWarenlagerPlatzParameter.Value = ((object)(kWarenlagerPlatz.GetValueOrDefault()));
            kWarenlagerPlatzParameter.Precision = 10;
            kWarenlagerPlatzParameter.Scale = 0;
            if ((kWarenlagerPlatz == null)) {
                kWarenlagerPlatzParameter.Value = System.DBNull.Value;
            }
            // The comment is NVarChar(255), so Unicode text is kept but cut after 255 characters.
            System.Data.SqlClient.SqlParameter cKommentarParameter = new System.Data.SqlClient.SqlParameter("@cKommentar", System.Data.SqlDbType.NVarChar);
            cKommentarParameter.Direction = System.Data.ParameterDirection.Input;
            cKommentarParameter.Value = ((object)(cKommentar));
            cKommentarParameter.Size = 255;
            if ((cKommentarParameter.Value == null)) {
                cKommentarParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spFulfillerLieferscheinLoeschen] @kLieferschein, @kBenutzer, @kWarenlagerPlatz, " +
                    "@cKommentar", kLieferscheinParameter, kBenutzerParameter, kWarenlagerPlatzParameter, cKommentarParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Writes log rows as a table-valued parameter of type TYPE_spFulfillmentLogSchreiben,
        /// together with a process key. The parameter name FulfillemntLogDaten must stay spelled
        /// the same in the SqlParameter and in the SQL text, or binding fails.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillmentLogSchreiben(System.Data.DataTable fulfillemntLogDaten, System.Nullable<int> kVorgang) {
            System.Data.SqlClient.SqlParameter fulfillemntLogDatenParameter = new System.Data.SqlClient.SqlParameter("@FulfillemntLogDaten", System.Data.SqlDbType.Structured);
            fulfillemntLogDatenParameter.Direction = System.Data.ParameterDirection.Input;
            fulfillemntLogDatenParameter.Value = ((object)(fulfillemntLogDaten));
            fulfillemntLogDatenParameter.TypeName = "FulfillmentNetwork.TYPE_spFulfillmentLogSchreiben";
            if ((fulfillemntLogDatenParameter.Value == null)) {
                fulfillemntLogDatenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kVorgangParameter = new System.Data.SqlClient.SqlParameter("@kVorgang", System.Data.SqlDbType.Int);
            kVorgangParameter.Direction = System.Data.ParameterDirection.Input;
            kVorgangParameter.Value = ((object)(kVorgang.GetValueOrDefault()));
            kVorgangParameter.Precision = 10;
            kVorgangParameter.Scale = 0;
            if ((kVorgang == null)) {
                kVorgangParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spFulfillmentLogSchreiben] @FulfillemntLogDaten, @kVorgang", 
                    fulfillemntLogDatenParameter, kVorgangParameter, procResultParameter);
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Besides the return code, it gives back two values through out arguments: a billing key
        /// and a TinyInt flag. Both are read from OUTPUT parameters after the command has run.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnung(System.Nullable<int> kFulfillerEinstellungen, System.Nullable<int> kBenutzer, out System.Nullable<int> kAbrechnung, out System.Nullable<byte> nNeueAbrechnung) {
            System.Data.SqlClient.SqlParameter kFulfillerEinstellungenParameter = new System.Data.SqlClient.SqlParameter("@kFulfillerEinstellungen", System.Data.SqlDbType.Int);
            kFulfillerEinstellungenParameter.Direction = System.Data.ParameterDirection.Input;
            kFulfillerEinstellungenParameter.Value = ((object)(kFulfillerEinstellungen.GetValueOrDefault()));
            kFulfillerEinstellungenParameter.Precision = 10;
            kFulfillerEinstellungenParameter.Scale = 0;
            if ((kFulfillerEinstellungen == null)) {
                kFulfillerEinstellungenParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter kBenutzerParameter = new System.Data.SqlClient.SqlParameter("@kBenutzer", System.Data.SqlDbType.Int);
            kBenutzerParameter.Direction = System.Data.ParameterDirection.Input;
            kBenutzerParameter.Value = ((object)(kBenutzer.GetValueOrDefault()));
            kBenutzerParameter.Precision = 10;
            kBenutzerParameter.Scale = 0;
            if ((kBenutzer == null)) {
                kBenutzerParameter.Value = System.DBNull.Value;
            }
            // Output parameters get no Value before the call; the server fills them, and only
            // Direction, type, precision and scale are set here.
            System.Data.SqlClient.SqlParameter kAbrechnungParameter = new System.Data.SqlClient.SqlParameter("@kAbrechnung", System.Data.SqlDbType.Int);
            kAbrechnungParameter.Direction = System.Data.ParameterDirection.Output;
            kAbrechnungParameter.Precision = 10;
            kAbrechnungParameter.Scale = 0;
            System.Data.SqlClient.SqlParameter nNeueAbrechnungParameter = new System.Data.SqlClient.SqlParameter("@nNeueAbrechnung", System.Data.SqlDbType.TinyInt);
            nNeueAbrechnungParameter.Direction = System.Data.ParameterDirection.Output;
            nNeueAbrechnungParameter.Precision = 3;
            nNeueAbrechnungParameter.Scale = 0;
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            // The OUTPUT keyword after @kAbrechnung and @nNeueAbrechnung is what makes the server
            // copy the procedure's values back into the variables. Setting Direction to Output on
            // the client is not enough without it.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spGetAktuelleAbrechnung] @kFulfillerEinstellungen, @kBenutzer, @kAbrechnung OU" +
                    "TPUT, @nNeueAbrechnung OUTPUT", kFulfillerEinstellungenParameter, kBenutzerParameter, kAbrechnungParameter, nNeueAbrechnungParameter, procResultParameter);
            // When IsSqlParameterNull reports a NULL output, the out argument becomes null.
            // Casting DBNull.Value to int? would throw instead. Both out arguments are assigned on
            // every path, which C# requires before the method returns.
            if (IsSqlParameterNull(kAbrechnungParameter)) {
                kAbrechnung = ((int?)(null));
            }
            else {
                // The boxed int from the Int output parameter unboxes directly to int?.
                kAbrechnung = ((int?)(kAbrechnungParameter.Value));
            }
            if (IsSqlParameterNull(nNeueAbrechnungParameter)) {
                nNeueAbrechnung = ((byte?)(null));
            }
            else {
                // A TinyInt output comes back as a boxed byte, which is why it is cast to byte?
                // rather than to int?.
                nNeueAbrechnung = ((byte?)(nNeueAbrechnungParameter.Value));
            }
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// From a billing period value and an initial date, it reads back a billing number string
        /// and a start and end date through three out arguments. The procedure's return code is the
        /// method's result.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnungsnummer(System.Nullable<int> nAbrechnungsZeitraum, System.Nullable<System.DateTime> dAbrechnungInitial, out string abrechnungsNr, out 
                System.Nullable<System.DateTime> start, out System.Nullable<System.DateTime> ende) {
            System.Data.SqlClient.SqlParameter nAbrechnungsZeitraumParameter = new System.Data.SqlClient.SqlParameter("@nAbrechnungsZeitraum", System.Data.SqlDbType.Int);
            nAbrechnungsZeitraumParameter.Direction = System.Data.ParameterDirection.Input;
            nAbrechnungsZeitraumParameter.Value = ((object)(nAbrechnungsZeitraum.GetValueOrDefault()));
            nAbrechnungsZeitraumParameter.Precision = 10;
            nAbrechnungsZeitraumParameter.Scale = 0;
            if ((nAbrechnungsZeitraum == null)) {
                nAbrechnungsZeitraumParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter dAbrechnungInitialParameter = new System.Data.SqlClient.SqlParameter("@dAbrechnungInitial", System.Data.SqlDbType.DateTime);
            dAbrechnungInitialParameter.Direction = System.Data.ParameterDirection.Input;
            dAbrechnungInitialParameter.Value = ((object)(dAbrechnungInitial.GetValueOrDefault()));
            if ((dAbrechnungInitial == null)) {
                dAbrechnungInitialParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter abrechnungsNrParameter = new System.Data.SqlClient.SqlParameter("@AbrechnungsNr", System.Data.SqlDbType.VarChar);
            abrechnungsNrParameter.Direction = System.Data.ParameterDirection.Output;
            // Variable-length output parameters need a Size for SqlClient to hold the returned
            // text. A number longer than 256 characters comes back cut to 256.
            abrechnungsNrParameter.Size = 256;
            System.Data.SqlClient.SqlParameter startParameter = new System.Data.SqlClient.SqlParameter("@Start", System.Data.SqlDbType.DateTime);
            startParameter.Direction = System.Data.ParameterDirection.Output;
            System.Data.SqlClient.SqlParameter endeParameter = new System.Data.SqlClient.SqlParameter("@Ende", System.Data.SqlDbType.DateTime);
            endeParameter.Direction = System.Data.ParameterDirection.Output;
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spGetAktuelleAbrechnungsnummer] @nAbrechnungsZeitraum, @dAbrechnungInitial, @Abrechn" +
                    "ungsNr OUTPUT, @Start OUTPUT, @Ende OUTPUT", nAbrechnungsZeitraumParameter, dAbrechnungInitialParameter, abrechnungsNrParameter, startParameter, endeParameter, 
                    procResultParameter);
            if (IsSqlParameterNull(abrechnungsNrParameter)) {
                // default(string) is null, so a NULL number reaches the caller as null, not as an
                // empty string.
                abrechnungsNr = default(string);
            }
            else {
                abrechnungsNr = ((string)(abrechnungsNrParameter.Value));
            }
            // Start and Ende are each checked on their own, so one of them can be null while the
            // other holds a date.
            if (IsSqlParameterNull(startParameter)) {
                start = ((System.Nullable<System.DateTime>)(null));
            }
            else {
                start = ((System.Nullable<System.DateTime>)(startParameter.Value));
            }
            if (IsSqlParameterNull(endeParameter)) {
                ende = ((System.Nullable<System.DateTime>)(null));
            }
            else {
                ende = ((System.Nullable<System.DateTime>)(endeParameter.Value));
            }
            return ((int)(procResultParameter.Value));
        }
        
        /// <summary>
        /// Reads the shipping fee for one fulfillment order into result, and returns the
        /// procedure's code separately from that value.
        /// </summary>
        public int FulfillmentNetwork_SpGetShippingFee(System.Nullable<int> kFulfillmentauftrag, out System.Nullable<decimal> result) {
            System.Data.SqlClient.SqlParameter kFulfillmentauftragParameter = new System.Data.SqlClient.SqlParameter("@kFulfillmentauftrag", System.Data.SqlDbType.Int);
            kFulfillmentauftragParameter.Direction = System.Data.ParameterDirection.Input;
            kFulfillmentauftragParameter.Value = ((object)(kFulfillmentauftrag.GetValueOrDefault()));
            kFulfillmentauftragParameter.Precision = 10;
            kFulfillmentauftragParameter.Scale = 0;
            if ((kFulfillmentauftrag == null)) {
                kFulfillmentauftragParameter.Value = System.DBNull.Value;
            }
            System.Data.SqlClient.SqlParameter resultParameter = new System.Data.SqlClient.SqlParameter("@result", System.Data.SqlDbType.Decimal);
            resultParameter.Direction = System.Data.ParameterDirection.Output;
            // The output decimal uses the same (28,14) type as the decimal inputs above, so a fee
            // such as 4.9 comes back as 4.90000000000000.
            resultParameter.Precision = 28;
            resultParameter.Scale = 14;
            System.Data.SqlClient.SqlParameter procResultParameter = new System.Data.SqlClient.SqlParameter("@procResult", System.Data.SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spGetShippingFee] @kFulfillmentauftrag, @result OUTPUT", kFulfillmentauftragParameter, 
                    resultParameter, procResultParameter);
            // A NULL fee becomes a null result rather than 0, so callers can tell "no fee
            // returned" from a fee of zero.
            if (IsSqlParameterNull(resultParameter)) {
                result = ((System.Nullable<decimal>)(null));
            }
            else {
                result = ((System.Nullable<decimal>)(resultParameter.Value));
            }
            // The return code is read whether or not @result was NULL; the two values are
            // independent.
            return ((int)(procResultParameter.Value));
        }
    }
}
