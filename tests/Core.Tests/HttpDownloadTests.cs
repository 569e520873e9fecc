/*
 * Publishes objects to a fresh bucket and checks that FileDownloadHelper fetches them through an
 * address built from the AWS_ENDPOINT_URL_S3 variable and the bucket name. xUnit builds a new
 * instance for each test, so each test gets its own bucket. DownloadFile writes into
 * HttpContext.Current's response. The test therefore sets a context backed by
 * RecordingWorkerRequest, which keeps the headers and body that would have gone to a client, and
 * clears the context afterwards.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Core.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace Core.Tests
{
    public class HttpDownloadTests
    {
        private readonly AmazonS3Client _s3 = new AmazonS3Client(RegionEndpoint.USEast1);
        /// <summary>
        /// The "N" format gives 32 lowercase hex digits with no hyphens, so the name stays
        /// lowercase and has 40 characters, within the length the bucket rules allow.
        /// </summary>
        private readonly string _bucket = "backend-" + Guid.NewGuid().ToString("N");
        private readonly string _address;
        private readonly FileDownloadHelper.FileDownloadSettings _settings = new FileDownloadHelper.FileDownloadSettings();

        public HttpDownloadTests()
        {
            _s3.PutBucket(_bucket);
            // The trailing slash lets a key be appended directly, as in _address +
            // "images/absent.png".
            _address = Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL_S3") + "/" + _bucket + "/";
        }

        private void Publish(string key, byte[] data)
        {
            // PublicRead lets the object be fetched through the address without signing the
            // request.
            _s3.PutObject(new PutObjectRequest { BucketName = _bucket, Key = key, InputStream = new MemoryStream(data), CannedACL = S3CannedACL.PublicRead });
        }

        // Records what the response sends, in place of a web server.
        private class RecordingWorkerRequest : SimpleWorkerRequest
        {
            public readonly Dictionary<string, string> Headers = new Dictionary<string, string>();
            public readonly MemoryStream Body = new MemoryStream();

            /// <summary>
            /// The base class needs an application path and a physical directory, and the temp path
            /// serves as the directory. Its own output writer discards everything, because the
            /// overrides below capture the response.
            /// </summary>
            public RecordingWorkerRequest() : base("/", Path.GetTempPath(), "download", "", TextWriter.Null) { }

            public override void SendKnownResponseHeader(int index, string value)
            {
                // Known headers arrive as an index, which is turned into its name so both kinds of
                // header share one dictionary keyed by name.
                Headers[GetKnownResponseHeaderName(index)] = value;
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                Headers[name] = value;
            }

            public override void SendResponseFromMemory(byte[] data, int length)
            {
                // Only the first length bytes are valid, so the rest of the buffer is not copied.
                Body.Write(data, 0, length);
            }
        }

        [Fact]
        public void DownloadFileWritesTheFileIntoTheResponse()
        {
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4 test");
            // The object sits under the folder given as the last argument plus a "pdfs" folder,
            // which is where the download is expected to look for a PDF.
            Publish("receipts/pdfs/doc.pdf", pdf);
            var worker = new RecordingWorkerRequest();
            HttpContext.Current = new HttpContext(worker);
            try
            {
                FileDownloadHelper.DownloadFile("invoices", "doc.pdf", _settings, _address, "ใบ.pdf", "receipts");
            }
            finally
            {
                // Clearing the context in finally keeps it from leaking into later tests even when
                // the download throws.
                HttpContext.Current = null;
            }

            Assert.Equal(pdf, worker.Body.ToArray());
            Assert.StartsWith("application/pdf", worker.Headers["Content-Type"]);
            // The plain filename carries the stored name, while filename* carries the display name
            // passed in, percent-encoded as UTF-8.
            Assert.Equal("attachment; filename=doc.pdf;filename*=UTF-8''%E0%B9%83%E0%B8%9A.pdf", worker.Headers["Content-Disposition"]);
        }

        [Fact]
        public void GetImageFromFileDecodesTheImageOrGivesNull()
        {
            using (var bitmap = new Bitmap(3, 2))
            using (var png = new MemoryStream())
            {
                bitmap.Save(png, ImageFormat.Png);
                Publish("images/pic.png", png.ToArray());
            }

            // Given only a file name, the helper looks under "images/". The call below passes a
            // full address instead, and a missing object gives null rather than an exception.
            var image = FileDownloadHelper.GetImageFromFile("pic.png", _settings, _address);

            Assert.Equal(new Size(3, 2), image.Size);
            Assert.Null(FileDownloadHelper.GetImageFromFile(_settings, _address + "images/absent.png"));
        }
    }
}
