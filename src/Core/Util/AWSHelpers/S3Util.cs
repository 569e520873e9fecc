using Amazon.S3;
using Amazon.S3.Model;
using System.IO;

namespace Core.Util.AWSHelpers
{
    /// <summary>
    /// Reads objects from the S3BucketName bucket in the region handed to InitialConfiguration;
    /// credentials and endpoint come from the AWS SDK's environment defaults.
    /// </summary>
    public class S3Util : ConfigurationManager
    {
        private readonly AmazonS3Client _client;
        private readonly string _bucketName;

        public S3Util()
        {
            _client = new AmazonS3Client(_region);
            _bucketName = GetAppSetting("S3BucketName");
        }

        public byte[] DownloadFileToByteArray(string key)
        {
            using (var response = _client.GetObject(_bucketName, key))
            using (var memory = new MemoryStream())
            {
                response.ResponseStream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        public void DownloadFile(string key, string destinationFile)
        {
            using (var response = _client.GetObject(_bucketName, key))
            {
                response.WriteResponseStreamToFile(destinationFile);
            }
        }
    }
}
