/*
 * Holds the name, id, size, MIME type, folder and modification time of one Google Drive file. It
 * is built either from separate values or from a Drive API File. Assigning the Modified text also
 * parses it into Date.
 */
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using System;
using System.IO;
using Data = Google.Apis.Drive.v3.Data;

namespace WeldeVan
{
    public class EvneliaGoogleFile
    {
        public string Name { get; set; }
        public string Id { get; set; }
        public long? Size { get; set; }
        public string MimeType { get; set; }
        public string Folder { get; set; }
        public string modified;
        public string Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                // DateTime.Parse uses the current culture and throws on null or unparseable text,
                // so a bad Modified string fails here.
                Date = DateTime.Parse(Modified);
            }
        }
        public DateTime Date { get; protected set; }
        public EvneliaGoogleFile(string name, string id, long size, string folder, string mimeType)
        {
            Name = name;
            Id = id;
            Size = size;
            Folder = folder;
            MimeType = mimeType;
        }
        /// <summary>
        /// Folder and Modified are not copied, so Folder stays null and Date stays
        /// DateTime.MinValue until Modified is set.
        /// </summary>
        public EvneliaGoogleFile(Google.Apis.Drive.v3.Data.File file)
        {
            Name = file.Name;
            Id = file.Id;
            Size = file.Size;
            MimeType = file.MimeType;
        }
    }
}
