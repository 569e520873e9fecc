/*
 * Maps a file name to a media type by reading the text after its last dot and matching it, in
 * lower case, against a fixed set of extensions.
 */
using Dallanix;
using System.Linq;

namespace Core.Util
{
    public class FileUploadHelper
    {
        /// <summary>
        /// Picks the media type from the file name's extension in any case; unknown extensions are
        /// Other.
        /// </summary>
        public static MediaTypes getMediaType(string fileName)
        {
            // Only the text after the last dot counts, so "report.final.PDF" gives "pdf" and then
            // Pdf. A name with no dot is matched whole, so "docx" alone gives Doc. A null name
            // throws here, before any case is tried.
            var ext = fileName.Split('.').Last().ToLower();

            switch (ext)
            {
                case "pdf":
                    return MediaTypes.Pdf;
                case "xls":
                case "xlsx":
                    return MediaTypes.Excel;
                case "ppt":
                case "pptx":
                    return MediaTypes.PowerPoint;
                case "doc":
                case "docx":
                    return MediaTypes.Doc;
                case "jpg":
                case "jpeg":
                case "png":
                case "gif":
                case "bmp":
                    return MediaTypes.Image;
                case "mp4":
                case "mov":
                case "avi":
                    return MediaTypes.Video;
                default:
                    return MediaTypes.Other;
            }
        }
    }
}
