/*
 * Entity for a form definition with its NFormType, name and Standard flag. It owns four child
 * collections: templates, fax settings, mail settings and print settings. Each collection has a
 * get-only property whose backing field starts null and is set to an empty HashSet on the first
 * read. So a read never returns null, and every later read returns that same set.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;
    using Torlenex.JTLWawi.Modell.Formular;

    public class Formular : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormular
    {
        private ICollection<FormularFaxSettings> _faxSettingses;

        private ICollection<FormularMailSettings> _mailSettings;

        private ICollection<FormularPrintSettings> _printSettings;

        private ICollection<FormularTemplate> _templates;

        private ICollection<IFormularFaxSettings> _wrapperFaxSettingses;

        private ICollection<IFormularMailSettings> _wrapperMailSettings;

        private ICollection<IFormularPrintSettings> _wrapperPrintSettings;

        private ICollection<IFormularTemplate> _wrapperTemplates;

        public int FormularId { get; set; }
        
        public NFormType Typ { get; set; }
        
        public string Name { get; set; }
        
        public bool Standard { get; set; }
        
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// The block-bodied getter works the same way as the expression-bodied ones below. With no
        /// setter, changing the contents means adding to or clearing the set this getter returns.
        /// </summary>
        public virtual ICollection<FormularTemplate> Templates
        {
            get { return _templates ?? (_templates = new HashSet<FormularTemplate>()); }
        }

        public virtual ICollection<FormularFaxSettings> FaxSettings => _faxSettingses ?? (_faxSettingses = new HashSet<FormularFaxSettings>());

        public virtual ICollection<FormularMailSettings> MailSettings => _mailSettings ?? (_mailSettings = new HashSet<FormularMailSettings>());

        public virtual ICollection<FormularPrintSettings> PrintSettings => _printSettings ?? (_printSettings = new HashSet<FormularPrintSettings>());
    }
}
