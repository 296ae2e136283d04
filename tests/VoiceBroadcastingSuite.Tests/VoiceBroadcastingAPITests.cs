/*
 * Runs the VoiceBroadcastingAPI program's entry point in-process with given arguments and checks
 * its console output and the rows it leaves in the WinApiParameter table. Before each test the
 * SQLite file Data/DBMain.mdb beside that assembly is deleted and rebuilt from
 * WinApiParameter.sql, so every test starts with zero rows.
 */
using System;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using Xunit;

namespace VoiceBroadcastingSuite.Tests
{
    public class VoiceBroadcastingAPITests
    {
        private static readonly Assembly Program = Assembly.Load("VoiceBroadcastingAPI");
        private static readonly string Folder = Path.GetDirectoryName(new Uri(Program.CodeBase).LocalPath);
        /// <summary>
        /// Despite the .mdb extension, the file is opened as SQLite.
        /// </summary>
        private static readonly string Database = Path.Combine(Folder, "Data", "DBMain.mdb");

        public VoiceBroadcastingAPITests()
        {
            // A fresh database from the shipped schema, as the build makes it.
            File.Delete(Database);
            Query(File.ReadAllText(Path.Combine(Folder, "Data", "WinApiParameter.sql")));
        }

        private static object Query(string sql)
        {
            using (var con = new SqliteConnection("Data Source=" + Database))
            {
                con.Open();
                using (var cmd = new SqliteCommand(sql, con))
                    return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// SQLite returns count(*) as a 64-bit integer, hence the cast to long.
        /// </summary>
        private static long Rows() { return (long)Query("select count(*) from WinApiParameter"); }

        /// <summary>
        /// Console output is captured, and input is replaced by a single empty line for any read
        /// the program makes; both are restored in finally even when the entry point throws.
        /// </summary>
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            Console.SetIn(new StringReader("\n"));
            try { Program.EntryPoint.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(oldOut); Console.SetIn(oldIn); }
            return output.ToString();
        }

        [Fact]
        public void QueuesTheCallRequestAsOneRow()
        {
            // The bare argument "there" is expected to join the SMS before it with a space, giving
            // "hello there".
            string output = Run("Parameter:MobileNo:9876543210", "Parameter:SMS:hello", "there", "Parameter:TTS:good morning", @"Parameter:Voicepath:C:\voice\a.wav");

            Assert.Contains("-> SUCCESS TO ADD", output);
            Assert.Equal(1L, Rows());
            Assert.Equal(@"9876543210|hello there|C:\voice\a.wav|good morning",
                Query("select MobileNo || '|' || SMS || '|' || VoicePath || '|' || TTS from WinApiParameter"));
        }

        [Fact]
        public void WithoutMobileNoPrintsUsageAndAddsNothing()
        {
            string output = Run("Parameter:SMS:hello");

            Assert.Contains("ERROR : MobileNo not found in parameter", output);
            Assert.Contains("Parameter:MobileNo:+91xxxxxxxxxx", output);
            Assert.Equal(0L, Rows());
        }

        /// <summary>
        /// The cases set the accepted forms: ten digits, 0 then ten digits, or + then nine to
        /// fourteen digits; one digit fewer or more is refused in each case.
        /// </summary>
        [Theory]
        [InlineData("9876543210", true)]
        [InlineData("987654321", false)]
        [InlineData("98765432101", false)]
        [InlineData("09876543210", true)]
        [InlineData("0987654321", false)]
        [InlineData("098765432101", false)]
        [InlineData("+123456789", true)]
        [InlineData("+12345678", false)]
        [InlineData("+12345678901234", true)]
        [InlineData("+123456789012345", false)]
        public void NumberRulesAtTheirEdges(string number, bool accepted)
        {
            string output = Run("Parameter:MobileNo:" + number);

            Assert.Equal(accepted, output.Contains("-> SUCCESS TO ADD"));
            Assert.Equal(!accepted, output.Contains("ERROR : MobileNo Validation Error"));
            Assert.Equal(accepted ? 1L : 0L, Rows());
        }
    }
}
