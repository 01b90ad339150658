/*
 * Captures global trace output in a string, passes the context's log delegate one non-SELECT
 * message and one SELECT, then checks that only the SELECT text was traced.
 */
using System.Diagnostics;
using System.IO;
using DAL;
using Xunit;

namespace Tests
{
    public class AppDbContextTests
    {
        [Fact]
        public void LogTracesOnlySelectStatements()
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                var log = new AppDbContext().Database.Log;
                log("Opened connection");
                log("SELECT 1");
                Trace.Flush();
            }
            finally
            {
                // Trace.Listeners is shared by the whole process, so the listener is removed even
                // on failure to keep it out of other tests.
                Trace.Listeners.Remove(listener);
            }

            Assert.Equal("SELECT 1\n\n", writer.ToString());
        }
    }
}
