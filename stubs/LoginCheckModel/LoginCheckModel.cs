// Stand-in for the client of the suite's online account service (LoginCheckModelOnline), which
// can't be had here: the client's audio records, its black list and the upload of a new audio.
// It asks the stand-in server in stubs/VoiceApiServer, at the URL of the appSettings key
// LoginCheckModelUrl.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;

namespace VoiceBroadcastingBulkCall.LoginCheckModelOnline
{
    public class LoginCheckModel
    {
        private readonly string url = ConfigurationManager.AppSettings["LoginCheckModelUrl"];

        /// <summary>The JSON array of the client's audio records.</summary>
        public string GetSoundData(string ClientId)
        {
            WebRequest request = WebRequest.Create(url + "GetSoundData?ClientId=" + Uri.EscapeDataString(ClientId));
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>The client's black list: a table of the numbers (+91...) in column Phone_Number.</summary>
        public DataTable GetBlackList(string ClientId)
        {
            WebRequest request = WebRequest.Create(url + "GetBlackList?ClientId=" + Uri.EscapeDataString(ClientId));
            DataTable table = new DataTable();
            table.Columns.Add("Phone_Number");
            using (WebResponse response = request.GetResponse())
            using (Stream body = response.GetResponseStream())
                foreach (string number in (string[])new DataContractJsonSerializer(typeof(string[])).ReadObject(body))
                    table.Rows.Add(number);
            return table;
        }

        /// <summary>Uploads an audio file for the client; the JSON answer holds its new our-sound-id or an error.</summary>
        public string UploadSound(string ClientId, string AudioName, string Route, byte[] File)
        {
            WebRequest request = WebRequest.Create(url + "UploadSound?ClientId=" + Uri.EscapeDataString(ClientId) + "&AudioName=" + Uri.EscapeDataString(AudioName) + "&Route=" + Route);
            request.Method = "POST";
            request.ContentLength = File.Length;
            using (Stream body = request.GetRequestStream())
                body.Write(File, 0, File.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }
    }
}
