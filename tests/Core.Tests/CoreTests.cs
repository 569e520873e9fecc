/*
 * Checks the shared helpers through their observable results: working-day ranges, paging over a
 * queryable, date serialization, and how log calls and wrapped exceptions reach Serilog. The
 * logging tests swap in a ListSink and read the captured events by position or level. The
 * exception test first loads an empty configuration through TestSettings so that a settings lookup
 * throws a real exception with a stack trace. These tests share static logger and configuration
 * state, so they depend on the assembly-wide setting that stops tests from running in parallel.
 */
using Core.Util;
using Dallanix;
using Serilog.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Core.Tests
{
    public class CoreTests
    {
        [Fact]
        public void WorkingDaysSkipWeekendsAndExcludeTheEndDate()
        {
            // The start is a Monday, so a range ending seven days later is Monday to Monday.
            var monday = new DateTime(2026, 12, 7);

            // The end date is excluded and Saturday and Sunday are skipped, which leaves Monday to
            // Friday, five dates.
            var dates = BusinessDays.GetWorkingDates(monday, monday.AddDays(7)).ToList();

            Assert.Equal(Enumerable.Range(0, 5).Select(d => monday.AddDays(d)), dates);
            Assert.Equal(5, BusinessDays.CountWorkingDays(monday, monday.AddDays(7)));
            // From Friday to the next Monday only Friday counts: the weekend is skipped and the
            // end is excluded.
            Assert.Equal(1, BusinessDays.CountWorkingDays(monday.AddDays(4), monday.AddDays(7)));
            // GetAllDates keeps weekends but still excludes the end, so it gives 7 dates, not 8.
            Assert.Equal(7, BusinessDays.GetAllDates(monday, monday.AddDays(7)).Count());
        }

        [Fact]
        public void PagesCountAndNavigate()
        {
            // With 45 items and 20 per page there are three pages holding 20, 20 and 5 items,
            // because 45 / 20 = 2.25 rounds up to 3. Page indexes start at 0.
            var source = Enumerable.Range(0, 45).AsQueryable();

            var first = new PaginatedList<int>(source, 0, 20);
            var middle = new PaginatedList<int>(source, 1, 20);
            var last = new PaginatedList<int>(source, 2, 20);

            Assert.Equal(3, middle.TotalPages);
            Assert.Equal(45, middle.TotalCount);
            // Page 1 skips the first 20 items, so it holds 20 to 39.
            Assert.Equal(Enumerable.Range(20, 20), middle);
            Assert.False(first.HasPreviousPage);
            Assert.True(middle.HasPreviousPage && middle.HasNextPage);
            Assert.False(last.HasNextPage);
            Assert.Equal(5, last.Count);
        }

        [Fact]
        public void DatesTravelInMicrosoftFormat()
        {
            var date = new DateTime(2026, 12, 14, 0, 0, 0, DateTimeKind.Utc);
            // The milliseconds since the Unix epoch are what the serializer is expected to put
            // inside Date(...).
            var ms = (long)(date - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;

            var json = CustomJavaScriptSerializer.Serialize(new Dictionary<string, DateTime> { { "On", date } });
            var back = CustomJavaScriptSerializer.Deserialize<Dictionary<string, DateTimeOffset>>(json);

            // The slashes around Date(...) appear escaped as \/ in the JSON text.
            Assert.Equal("{\"On\":\"\\/Date(" + ms + ")\\/\"}", json);
            // The value is read back as a DateTimeOffset and compared through UtcDateTime, so the
            // offset it carries does not affect the check.
            Assert.Equal(date, back["On"].UtcDateTime);
        }

        [Fact]
        public void LoggerWritesAtTheMatchingSerilogLevel()
        {
            // Install replaces the global logger, so only events from this test are captured.
            var sink = ListSink.Install();

            DallaNix.Logger.Write(ErrorLevel.APP_WARN, LogType.MSSQL, "slow query");
            DallaNix.Logger.WriteRaw(ErrorLevel.APP_FATAL, "raw");

            Assert.Equal(LogEventLevel.Warning, sink.Events[0].Level);
            // Serilog renders a string property value in quotes, hence the escaped quotes in the
            // expected text.
            Assert.Equal("\"slow query\"", sink.Events[0].Properties["Message"].ToString());
            Assert.Equal(LogEventLevel.Fatal, sink.Events[1].Level);
        }

        [Fact]
        public void SystemExceptionsAreLoggedWithTheirMethod()
        {
            TestSettings.Load(new Dictionary<string, string>());
            var sink = ListSink.Install();
            // Record.Exception captures a real thrown exception, so its stack trace names the
            // method that threw.
            var ex = Record.Exception(() => ConfigurationManager.GetAppSetting("Missing"));

            DallaNixException.LogSystemException(ErrorLevel.APP_ERROR, LogType.DallaNixLogic, ex, "while testing");
            var wrapped = DallaNixException.CreateSystemException(ErrorLevel.APP_WARN, LogType.DallaNixLogic, ex);

            var logged = sink.Events.Last();
            Assert.Equal(LogEventLevel.Error, logged.Level);
            Assert.Same(ex, logged.Exception);
            // The logged method name comes from the exception, so it is GetAppSetting rather than
            // this test's method.
            Assert.Equal("\"GetAppSetting\"", logged.Properties["MethodName"].ToString());
            Assert.Same(ex, wrapped.InnerException);
            Assert.StartsWith("APP_WARN:", wrapped.Message);
            // The wrapped message begins with the level, then has ':', the log type, the method
            // name and '-', each separated by ':', and ends with the inner exception's message.
            Assert.EndsWith(":DallaNixLogic:GetAppSetting:-:" + ex.Message, wrapped.Message);

            // This exception has never been thrown, so it has no stack trace. The test checks only
            // that logging and wrapping still keep the same exception object.
            var unthrown = new InvalidOperationException("never thrown");
            DallaNixException.LogSystemException(ErrorLevel.APP_FATAL, LogType.DallaNixLogic, unthrown);
            // The Fatal event is picked by its level because the sink already holds the Error
            // event logged above.
            Assert.Same(unthrown, sink.Events.Last(e => e.Level == LogEventLevel.Fatal).Exception);
            Assert.Same(unthrown, DallaNixException.CreateSystemException(ErrorLevel.APP_FATAL, LogType.DallaNixLogic, unthrown).InnerException);
        }

        [Fact]
        public void NoteReasonsReadTheirText()
        {
            // GetDescription returns the text attached to each enum member, compared here exactly
            // as stored.
            Assert.Equal("สินค้าชำรุดเสียหาย", IssueReasonCreditNote.CDNG02.GetDescription());
            Assert.Equal("การเพิ่มราคาค่าบริการ (บริการเกินกว่าข้อกำหนดที่ตกลงกัน)", IssueReasonDebitNote.DBNS01.GetDescription());
        }
    }
}
