using Amazon;
using Core;
using Core.Util;
using Dallanix;
using Serilog;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Example
{
    /// <summary>
    /// Runs each of the library's jobs once: Example.exe FILE FROM TO, with the dates as yyyy-MM-dd
    /// and the settings as JSON in CENTRAL_CONFIG.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Log.Logger = new LoggerConfiguration().WriteTo.Console().CreateLogger();

            ConfigurationManager.InitialConfiguration(false, RegionEndpoint.USEast1);

            Run(args[0], DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture), DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        // Constants reads its settings when it is first used, so it is only used in here, after
        // they are loaded.
        static void Run(string fileName, DateTime from, DateTime to)
        {
            Console.WriteLine("VAT rate: {0}%", Constants.VATRate);
            Console.WriteLine("Credit-note reason CDNG02: {0}", IssueReasonCreditNote.CDNG02.GetDescription());

            var workingDays = BusinessDays.GetWorkingDates(from, to).AsQueryable();
            var page = new PaginatedList<DateTime>(workingDays, 0, Constants.PageSize);
            Console.WriteLine("Working days from {0:yyyy-MM-dd} to {1:yyyy-MM-dd}: {2}", from, to, BusinessDays.CountWorkingDays(from, to));
            Console.WriteLine("Page 1 of {0}: {1}", page.TotalPages, CustomJavaScriptSerializer.Serialize(page));

            var published = new WebSocket().EnqueueMessageMQ(OptionKey.CompanyId, "42", MessageTag.Company, MessageMode.Update, "working days counted");
            Console.WriteLine("Published to company 42: {0}", published);

            var file = FileDownloadHelper.DownloadFileToByteArray(fileName, new FileDownloadHelper.FileDownloadSettings());
            Console.WriteLine("{0} from S3: {1} bytes", fileName, file.Length);
        }
    }
}
