/*
 * Maps a file extension to a MIME type string with a fixed lookup table. Extensions it does not
 * list fall back to a generic binary type. Related extensions such as ".htm" and ".html" share one
 * result.
 */
namespace WeldeVan
{
    public static class EvneliaHelpers
    {
        public static string GetMimeType(string extension)
        {
            // The input must include its leading dot. Case is ignored, so ".PDF" and ".pdf" both
            // give "application/pdf". A null extension throws before any case is checked.
            switch (extension.ToLowerInvariant())
            {
                case ".txt":
                    return "text/plain";
                case ".htm":
                case ".html":
                    return "text/html";
                case ".pdf":
                    return "application/pdf";
                case ".doc":
                    return "application/msword";
                case ".docx":
                    return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case ".xls":
                    return "application/vnd.ms-excel";
                case ".xlsx":
                    return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".gif":
                    return "image/gif";
                case ".zip":
                    return "application/zip";
                case ".rar":
                    return "application/vnd.rar";
                case ".csv":
                    return "text/csv";
                case ".eml":
                    return "message/rfc822";
                // Reached for any unlisted input, including "pdf" without a dot or an empty
                // string.
                default:
                    return "application/octet-stream";
            }
        }
    }
}
