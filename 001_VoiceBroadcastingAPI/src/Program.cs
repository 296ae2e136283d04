/*
 * Reads a phone number, SMS text, voice path and text-to-speech text from the command line and, if
 * the number passes a format check, stores them as one row in a local Access database. The
 * arguments are joined and then split again on the "Parameter:" marker, so values may contain
 * spaces. Each key is then pulled from those segments. Results and errors are written to the
 * console, and the program waits for Enter before it exits.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Reflection;
using System.IO;

namespace VoiceBroadcastingAPI
{
    class Program
    {
        /// <summary>
        /// Holds every argument joined by single spaces, so a value that the shell split across
        /// several arguments comes back together.
        /// </summary>
        public static string s_args = "";
        public static string[] a_args = null;
        static void Main(string[] args)
        {
            string MobileNo;
            string SMS;
            string Voicepath;
            string TTS;
            s_args = string.Join(" ", args);
            // For example, Parameter:MobileNo:0123 Parameter:SMS:hi there gives an empty first
            // segment, then "MobileNo:0123 " and "SMS:hi there"; the trailing space is trimmed
            // later.
            a_args = s_args.Split(new string[] { "Parameter:" }, StringSplitOptions.None);
             
           
            // The first segment starting with the key and its colon wins, so a key named inside
            // another value is not taken; matching is case-sensitive. A missing key yields an
            // empty string, not null.
            MobileNo = Array.Find(a_args, p => p.StartsWith("MobileNo:"));
            MobileNo = MobileNo != null && MobileNo != "" ? MobileNo.Replace("MobileNo:", "").Trim() : "";
            
            SMS = Array.Find(a_args, p => p.StartsWith("SMS:"));
            SMS = SMS != null && SMS != "" ? SMS.Replace("SMS:", "").Trim() : "";
            Voicepath = Array.Find(a_args, p => p.StartsWith("Voicepath:"));
            Voicepath = Voicepath != null && Voicepath != "" ? Voicepath.Replace("Voicepath:", "").Trim() : "";
            TTS = Array.Find(a_args, p => p.StartsWith("TTS:"));
            TTS = TTS != null && TTS != "" ? TTS.Replace("TTS:", "").Trim() : "";
            

            if (MobileNo == null || MobileNo == "")
            {
                System.Console.WriteLine("ERROR : MobileNo not found in parameter; (parameter are case-sensetive)");
                System.Console.WriteLine("Parameter:MobileNo:+91xxxxxxxxxx");
                System.Console.WriteLine("Parameter:SMS:type your sms here");
                System.Console.WriteLine("Parameter:TTS:Text writed here converted to audio");
            }
            else
            {
                // Without a leading plus, a number must be 10 characters long, or 11 if it starts
                // with 0. So 9876543210 and 09876543210 pass, while 987654321 fails.
                if ((!string.IsNullOrEmpty(MobileNo) && MobileNo[0] != '+' && MobileNo[0] != '0' && MobileNo.Length != 10) || (MobileNo[0] == '0' && MobileNo.Length != 11))
                {
                    System.Console.WriteLine("ERROR : MobileNo Validation Error");
                }
                else if (!string.IsNullOrEmpty(MobileNo) && MobileNo[0] == '+' && (MobileNo.Length >= 16 || MobileNo.Length <= 9))
                {
                    System.Console.WriteLine("ERROR : MobileNo Validation Error");
                }
                else
                {
                    System.Console.WriteLine("PARAMTER : ");
                    System.Console.WriteLine("ParameterMobileNo:" + MobileNo.ToString());
                    if (SMS != null && SMS != "")
                        System.Console.WriteLine("SMS:" + SMS.ToString());
                    if (TTS != null && TTS != "")
                        System.Console.WriteLine("TTS:" + TTS.ToString());
                    if (Voicepath != null && Voicepath != "")
                        System.Console.WriteLine("Voicepath:" + Voicepath.ToString());
                    // OleDb binds the ? placeholders by position, so the four AddWithValue calls
                    // below must stay in this column order.
                    string sql = "insert into WinApiParameter (MobileNo, SMS, VoicePath, TTS) Values(?,?,?,?)";

                    // Created before the try so that the finally block has a connection to close
                    // even if building the path or opening the database fails.
                    OleDbConnection con = new OleDbConnection();
                    try
                    {
                        // CodeBase is a URI, so its local path is taken to get a plain directory
                        // path.
                        string startupPath = System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);

                        // The database file is looked for in a Data folder beside the running
                        // assembly.
                        startupPath = System.IO.Path.Combine(startupPath, "Data", "DBMain.mdb");

                        con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + startupPath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                        con.Open();
                        OleDbCommand cmd = new OleDbCommand(sql, con);
                        cmd.Parameters.AddWithValue("?", MobileNo.ToString());
                        // Optional fields that were not supplied are stored as empty strings, not
                        // as database nulls.
                        cmd.Parameters.AddWithValue("?", SMS != null && SMS != "" ? SMS.ToString() : "");
                        cmd.Parameters.AddWithValue("?", Voicepath != null && Voicepath != "" ? Voicepath.ToString() : "");
                        cmd.Parameters.AddWithValue("?", TTS != null && TTS != "" ? TTS.ToString() : "");
                        cmd.ExecuteNonQuery();
                        System.Console.WriteLine("-> SUCCESS TO ADD");
                    }
                    catch (Exception ex) { System.Console.WriteLine(ex.Message.ToString()); }
                    finally { con.Close(); }
                }


            }

            // Waits for Enter so the output stays on screen before the window closes.
            System.Console.WriteLine("Press enter to close...");
            System.Console.ReadLine();
            return;
        }
    }
}
