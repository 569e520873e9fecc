/*
 * Reads objects from a fresh bucket through FileDownloadHelper using the SDK, with the bucket and
 * media folder supplied as settings through TestSettings.Load. Keys follow PathPrefix, then a
 * folder picked by file type, then the name. Each stored body names its own key, so a wrong lookup
 * returns different bytes.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Core.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Core.Tests
{
    public class S3Tests
    {
        private readonly AmazonS3Client _s3 = new AmazonS3Client(RegionEndpoint.USEast1);
        private readonly string _bucket = "backend-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// A unique temp directory keeps downloaded files from different test instances apart.
        /// </summary>
        private readonly string _mediaFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly FileDownloadHelper.FileDownloadSettings _settings = new FileDownloadHelper.FileDownloadSettings { PathPrefix = "co1/" };

        public S3Tests()
        {
            _s3.PutBucket(_bucket);
            Directory.CreateDirectory(_mediaFolder);
            TestSettings.Load(new Dictionary<string, string> { { "S3BucketName", _bucket }, { "MediaFolder", _mediaFolder } });
        }

        private byte[] Store(string key)
        {
            // The body names its key, so the bytes returned show which key was read.
            _s3.PutObject(new PutObjectRequest { BucketName = _bucket, Key = key, ContentBody = "stored at " + key });
            return Encoding.UTF8.GetBytes("stored at " + key);
        }

        [Fact]
        public void DownloadsTheFileUnderItsTypesFolder()
        {
            var pdf = Store("co1/pdfs/invoice.PDF");
            var other = Store("co1/others/notes.txt");
            var temp = Store("co1/notes.txt");

            // The upper-case extension still resolves to the "pdfs" folder, and an unrecognised
            // one such as txt to "others".
            Assert.Equal(pdf, FileDownloadHelper.DownloadFileToByteArray("invoice.PDF", _settings));
            Assert.Equal(other, FileDownloadHelper.DownloadFileToByteArray("notes.txt", _settings));
            // With isCustomTemp the type folder is dropped and the key is the prefix plus the
            // name.
            Assert.Equal(temp, FileDownloadHelper.DownloadFileToByteArray("notes.txt", _settings, isCustomTemp: true));
        }

        [Fact]
        public void DownloadsIntoTheMediaFolder()
        {
            var sheet = Store("co1/excels/report.xlsx");

            FileDownloadHelper.DownloadFileToTemp(_settings, "report.xlsx");

            // The file is written into MediaFolder under its own name.
            Assert.Equal(sheet, File.ReadAllBytes(Path.Combine(_mediaFolder, "report.xlsx")));
        }

        [Fact]
        public void AMissingKeyRaisesTheSdksError()
        {
            // A missing key is not caught by the helper, so the SDK's not-found error reaches the
            // caller.
            var ex = Assert.Throws<AmazonS3Exception>(() => FileDownloadHelper.DownloadFileToByteArray("absent.pdf", _settings));

            Assert.Equal(System.Net.HttpStatusCode.NotFound, ex.StatusCode);
        }
    }
}
