/*
 * Carries one directory entry exchanged with the business service: name, path, object GUID, schema
 * class name, a checked flag and key-value properties.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainDirectoryModel
    {
        public bool Checked { get; set; }

        public string Name { get; set; }

        public string ObjectGuid { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// No initializer, so this list stays null until a caller assigns it.
        /// </summary>
        public List<KeyValueModel> Properties { get; set; }

        public string SchemaClassName { get; set; }
    }
}
