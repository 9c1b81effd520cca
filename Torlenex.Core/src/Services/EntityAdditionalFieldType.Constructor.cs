using System;

namespace Torlenex.Core.Services
{
    public partial struct EntityAdditionalFieldType
    {
        /// <summary>
        /// isName true means name is a type name that forms a resource key; false means it may be a resource key
        /// or plain text.
        /// </summary>
        private EntityAdditionalFieldType(string name, string identity, bool isName)
        {
            _name = name;
            _isName = isName;
            Identity = new Guid(identity);
        }
    }
}
