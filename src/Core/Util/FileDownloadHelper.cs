/*
 * Builds a storage path by appending a subfolder chosen from the file's media type (pdfs/,
 * excels/, pptxs/, docs/ or images/), then fetches the file. Depending on the method, the file
 * goes over HTTP into the current response as an attachment, into memory or a temp folder through
 * S3Util, or into a decoded image. Each method repeats the same media-type mapping, so a new type
 * must be added to all of them. They differ in how unmatched types are placed.
 */
using Core.Util.AWSHelpers;
using Dallanix;
using System;
using System.Drawing;
using System.IO;

namespace Core.Util
{
    public class FileDownloadHelper
    {
        /// <summary>
        /// Passed to every download method. PathPrefix is the storage root for the byte-array and
        /// temp downloads, and both values start as empty strings rather than null.
        /// </summary>
        public class FileDownloadSettings
        {
            public string PathPrefix { get; set; }

            public string CompanyName { get; set; }

            public FileDownloadSettings()
            {
                this.PathPrefix = "";
                this.CompanyName = "";
            }
        }


        public static void DownloadFile(string documentType, string fileName, FileDownloadHelper.FileDownloadSettings _setting, string path, string originalFileName = null, string FolderName = null)
        {
            System.Web.HttpResponse response = System.Web.HttpContext.Current.Response;

            // The folder comes from FolderName when given, otherwise from documentType. For
            // example, path "base/", documentType "Invoice" and file "a.pdf" give
            // "base/Invoice/pdfs/a.pdf".
            path = path + (FolderName != null ? FolderName + "/" : documentType +  "/");


            MediaTypes mediaType = FileUploadHelper.getMediaType(fileName);
            // Types not matched below get no subfolder and keep the response's existing content
            // type.
            if (mediaType == MediaTypes.Pdf)
            {
                response.ContentType = "application/pdf";
                path += "pdfs/";


            }
            else if (mediaType == MediaTypes.Excel)
            {
                response.ContentType = "application/vnd.ms-excel";
                path += "excels/";

            }
            else if (mediaType == MediaTypes.PowerPoint)
            {
                response.ContentType = "application/x-mspowerpoint";
                path += "pptxs/";
            }
            else if (mediaType == MediaTypes.Doc)
            {
                response.ContentType = "application/octet-stream";
                path += "docs/";
            }
            else if (mediaType == MediaTypes.Image)
            {
                response.ContentType = "application/octet-stream";
                path += "images/";

            }


            // The plain filename carries the escaped stored name. The filename* part appended
            // below carries originalFileName as UTF-8 when it is non-empty, for clients that read
            // that part.
            var h = new System.Net.Mime.ContentDisposition
            {
                FileName = Uri.EscapeDataString(fileName),
                Inline = false
            };

            using (System.Net.WebClient req = new System.Net.WebClient())
            {
                var fileNameDownload = fileName;
                byte[] data;
              
                // Reads the whole file into memory. A failed download throws a WebException before
                // the disposition header or any body bytes are added.
                data = req.DownloadData(path + fileName);
                
                if (originalFileName != null && originalFileName != string.Empty)
                {
                    fileNameDownload = originalFileName;
                }

                response.AddHeader("Content-Disposition", h.ToString() + ";filename*=UTF-8''" + Uri.EscapeDataString(fileNameDownload));

                response.BinaryWrite(data);
                response.Flush();
                // End stops the request after flushing, so code after a call to DownloadFile does
                // not run in this request.
                response.End();
            }

        }

        /// <summary>
        /// Reads from _setting.PathPrefix plus the media subfolder.
        /// </summary>
        public static byte[] DownloadFileToByteArray(string fileName, FileDownloadHelper.FileDownloadSettings _setting, string originalFileName = null, bool isCustomTemp = false)
        {
            string path = _setting.PathPrefix;

            MediaTypes mediaType = FileUploadHelper.getMediaType(fileName);
            if (mediaType == MediaTypes.Pdf)
            {
                path += "pdfs/";
            }
            else if (mediaType == MediaTypes.Excel)
            {
                path += "excels/";
            }
            else if (mediaType == MediaTypes.PowerPoint)
            {
                path += "pptxs/";
            }
            else if (mediaType == MediaTypes.Doc)
            {
                path += "docs/";
            }
            else if (mediaType == MediaTypes.Image)
            {
                path += "images/";

            }
            else
            {
                // For example, a "b.zip" that matches no type is read from "prefix/others/b.zip",
                // or from "prefix/b.zip" when isCustomTemp is true.
                path += (isCustomTemp) ? string.Empty : "others/";
            }

            var s3 = new S3Util();

            return s3.DownloadFileToByteArray(path + fileName);

        }

        /// <summary>
        /// Copies the stored file into the folder named by the MediaFolder setting, keeping its
        /// name. Unlike DownloadFileToByteArray, unmatched types get no subfolder here.
        /// </summary>
        public static void DownloadFileToTemp(FileDownloadHelper.FileDownloadSettings _setting, string fileName)
        {
            string path = _setting.PathPrefix;

            MediaTypes mediaType = FileUploadHelper.getMediaType(fileName);
            if (mediaType == MediaTypes.Pdf)
            {
                path += "pdfs/";
            }
            else if (mediaType == MediaTypes.Excel)
            {
                path += "excels/";
            }
            else if (mediaType == MediaTypes.PowerPoint)
            {
                path += "pptxs/";
            }
            else if (mediaType == MediaTypes.Doc)
            {
                path += "docs/";
            }
            else if (mediaType == MediaTypes.Image)
            {
                path += "images/";

            }

            // Path.Combine adds no separator because the subfolders already end in "/". With an
            // empty prefix and an unmatched type, the source is just the file name.
            var file = Path.Combine(path, fileName);

            var destination = Path.Combine(ConfigurationManager.GetAppSetting("MediaFolder"), fileName);

            var s3 = new S3Util();

            s3.DownloadFile(file, destination);
        }


        /// <summary>
        /// Applies the same mapping to the caller's path, without a document-type folder, and
        /// returns null if the download or decoding fails.
        /// </summary>
        public static Image GetImageFromFile(string fileName, FileDownloadHelper.FileDownloadSettings _setting, string path, string originalFileName = null)
        {
            MediaTypes mediaType = FileUploadHelper.getMediaType(fileName);
            if (mediaType == MediaTypes.Pdf)
            {
                path += "pdfs/";


            }
            else if (mediaType == MediaTypes.Excel)
            {
                path += "excels/";

            }
            else if (mediaType == MediaTypes.PowerPoint)
            {
                path += "pptxs/";
            }
            else if (mediaType == MediaTypes.Doc)
            {
                path += "docs/";
            }
            else if (mediaType == MediaTypes.Image)
            {
                path += "images/";

            }

            return DownloadImage(path + fileName);
        }

        /// <summary>
        /// Here path is the full address of the image; no media subfolder is added.
        /// </summary>
        public static Image GetImageFromFile(FileDownloadHelper.FileDownloadSettings _setting, string path, string originalFileName = null)
        {

            return DownloadImage(path);
        }



        private static Image DownloadImage(string address)
        {
            try
            {
                using (var webClient = new System.Net.WebClient())
                {
                    // The stream stays open, as GDI+ reads from it for as long as the image is used.
                    var stream = new MemoryStream(webClient.DownloadData(address));
                    return Image.FromStream(stream);
                }
            }
            catch (Exception)
            {
                // Every failure, whether from the network or from Image.FromStream on non-image
                // data, ends up as null, so callers must check the result.
                return null;
            }

        }

     
    }
}
