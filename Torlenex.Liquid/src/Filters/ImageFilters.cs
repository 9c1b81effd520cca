/*
 * Supplies two byte-array filters for images. Resize decodes the bytes, scales them to a fixed
 * pixel size and re-encodes them in a named format. Base64Encode turns bytes into text for an
 * inline data URI, and the picker example chains the two as Resize : 50,50,'jpg' | Base64Encode.
 * Resize reports failures through Trace and returns the input bytes instead of throwing into the
 * template.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Formatting = Newtonsoft.Json.Formatting;

namespace Torlenex.Liquid.Filters
{
    /// <summary>
    /// Both filters are static and share no state, so each call works only on the bytes it is
    /// given.
    /// </summary>
    internal class ImageFilters
    {

        [DisplayName("Größe ändern")]
        [Description("Ändert die Größe und Format (gif, png, jpg) des Bildes")]
        [PredefinedFilter(
            Description=
                "Ändert die Größe auf 50x50 Pixel und konvertiert den Wert des Bildes in die mit Base-64-Ziffern codierte Zeichenfolgendarstellung (seihe \"Als Base64 codieren\"). <br/><br/>" +
                "<p><b>ACHTUNG</b></p>" +
                "Inline-Grafiken sind in eBay-Designvorlagen nicht anwendbar, da die HTML-Datei zu groß werden würde.",
            Example =
                "{% raw %}<img src=\"data:image/jpg;base64,{{ Vorgang.Bilder.Bild | Resize : 50,50,'jpg' | Base64Encode }} \" />{% endraw %}</xmp> --> <img src=\"data:image/jpg;base64,{{ Vorgang.Bilder.Bild | Resize : 50,50,'jpg' | Base64Encode }}\"/><xmp>"
        )
        ]
        public static byte[] Resize(byte[] imageData, int width, int height, string format)
        {
            // Pick the format
            ImageFormat iFormat = null;
            // The format name is compared case-insensitively. jpg and jpeg both map to JPEG.
            if (string.Equals(format, "gif",
                StringComparison.InvariantCultureIgnoreCase))
                iFormat = ImageFormat.Gif;
            // These are independent ifs rather than else-ifs. Because the names differ, at most
            // one of them matches.
            if (string.Equals(format, "png",
                StringComparison.InvariantCultureIgnoreCase))
                iFormat = ImageFormat.Png;
            if (string.Equals(format, "jpg",
                StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(format, "jpeg",
                StringComparison.InvariantCultureIgnoreCase))
                iFormat = ImageFormat.Jpeg;

            // An unknown or missing format is traced and falls back to JPEG instead of failing the
            // template.
            if (iFormat == null)
            {
                // The trace message goes to whatever trace listeners the host process has
                // configured. The template receives no error.
                System.Diagnostics.Trace.WriteLine(String.Format("Fehler: Ungültiges Bildformat {0}", format));
                iFormat = ImageFormat.Jpeg;
            }

            try
            {
                // A null imageData makes the MemoryStream constructor throw inside the try, so the
                // catch below returns null.
                using (var ms = new MemoryStream(imageData))
                {
                    using (var resizedStream = new MemoryStream())
                    {
                        // Image.FromStream throws ArgumentException for bytes that are not a
                        // readable image, and that exception lands in the catch below.
                        var img = Image.FromStream(ms);
                        // The image is scaled to exactly width by height, so the aspect ratio is
                        // not preserved.
                        var resized = new Bitmap(img, width, height);
                        resized.Save(resizedStream, iFormat);
                        // ToArray copies every byte written, whatever the stream position, so no
                        // rewind is needed after Save.
                        return resizedStream.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(String.Format("Fehler beim Resizen eines Bildes auf {1}x{2} Pixel: {0}", e.Message, width, height));
                // The fallback is the unchanged input, so its size and format can differ from the
                // request. For example, a PNG that fails to resize stays a PNG even when 'jpg' was
                // asked for.
                return imageData;
            }
        }

        [DisplayName("Als Base64 codieren")]
        [Description("Konvertiert den Wert des Bildes in die mit Base-64-Ziffern codierte Zeichenfolgendarstellung. Dies dient z.B. zur Darstellung von Inline-Grafiken in HTML-Seiten.<br/><br/>" +
"<p><b>ACHTUNG</b></p>"+
"Inline-Grafiken sind in eBay-Designvorlagen nicht anwendbar, da die HTML-Datei zu groß werden würde.")]
        [PredefinedFilter(
            Description =
                "Konvertiert den Wert des Bildes in die mit Base-64-Ziffern codierte Zeichenfolgendarstellung. Dies dient z.B. zur Darstellung von Inline-Grafiken in HTML-Seiten.<br/><br/>" +
                "<p><b>ACHTUNG</b></p>" +
                "Inline-Grafiken sind in eBay-Designvorlagen nicht anwendbar, da die HTML-Datei zu groß werden würde.",
            Example =
                "{% raw %}<img src=\"data:image/jpg;base64,{{ Vorgang.Bilder.Bild | Base64Encode}}\" height=\"100\" width=\"100\"/>{% endraw %}</xmp> --> <img src=\"data:image/jpg;base64,{{ Vorgang.Bilder.Bild | Base64Encode}}\" height=\"100\" width=\"100\"/><xmp>"
        )
        ]
        public static string Base64Encode(byte[] imageData)
        {
            // Used inside a data: URI. The output is about 4/3 of the byte size, so 30,000 bytes
            // become 40,000 characters.
            return Convert.ToBase64String(imageData);
        }
    }
}
