// Stand-in for the online voice API (api/3/*.php) and the suite's account service (GetSoundData,
// GetBlackList, UploadSound), which can't be had here: one small HTTP server whose starting state
// comes from voice-api.json beside it and lives in memory. It accepts any Host, so a client
// reaches it through http_proxy.
//   mono VoiceApiServer.exe [port]      (port 8090 unless given)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;

namespace VoiceApiServer
{
    [DataContract]
    public class Credit
    {
        [DataMember(Name = "billing-id")] public int BillingId;
        [DataMember(Name = "balance")] public string Balance;
        [DataMember(Name = "validity")] public int Validity;
    }

    [DataContract]
    public class Sound
    {
        [DataMember(Name = "our-sound-id")] public string OurSoundId;
        [DataMember(Name = "duration")] public string Duration;
        [DataMember(Name = "route")] public string Route;
        [DataMember(Name = "status")] public string Status;
        [DataMember(Name = "error-code")] public string ErrorCode = "";
        [DataMember(Name = "error-message")] public string ErrorMessage = "";
    }

    [DataContract]
    public class Audio
    {
        [DataMember] public int ID;
        [DataMember] public string ClientId;
        [DataMember] public int YourSoundId;
        [DataMember] public int OurSoundId;
        [DataMember] public string AudioName;
        [DataMember] public string Remark;
        [DataMember] public string OtherDetail;
        [DataMember] public bool IsAlive;
    }

    [DataContract]
    public class BlackListed
    {
        [DataMember] public string ClientId;
        [DataMember] public string Phone_Number;
    }

    [DataContract]
    public class Campaign
    {
        [DataMember(Name = "campaign-id")] public string CampaignId;
        [DataMember(Name = "campaign-name")] public string CampaignName;
        [DataMember(Name = "number")] public string[] Numbers;
        [DataMember(Name = "our-sound-id")] public string OurSoundId;
        [DataMember(Name = "route")] public string Route;
        [DataMember(Name = "billing")] public int Billing;
        [DataMember(Name = "campaign-start")] public string CampaignStart;
    }

    [DataContract]
    public class Error
    {
        [DataMember(Name = "error-code")] public string ErrorCode;
        [DataMember(Name = "error-message")] public string ErrorMessage;
    }

    [DataContract]
    public class State
    {
        [DataMember(Name = "uid")] public string Uid;
        [DataMember(Name = "pin")] public string Pin;
        [DataMember(Name = "credits")] public List<Credit> Credits;
        [DataMember(Name = "sounds")] public List<Sound> Sounds;
        [DataMember(Name = "audio")] public List<Audio> Audio;
        [DataMember(Name = "blacklist")] public List<BlackListed> BlackList;
        [DataMember(Name = "campaigns")] public List<Campaign> Campaigns;
    }

    public class VoiceApi : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly State State;

        public VoiceApi(string dataFile)
        {
            using (Stream s = File.OpenRead(dataFile))
                State = (State)new DataContractJsonSerializer(typeof(State)).ReadObject(s);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                object answer;
                lock (State)
                    answer = Answer(context.Request);
                var serializer = new DataContractJsonSerializer(answer.GetType());
                var body = new MemoryStream();
                serializer.WriteObject(body, answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
                context.Response.Close();
            }
        }

        private static Error Fail(string code, string message)
        {
            return new Error { ErrorCode = code, ErrorMessage = message };
        }

        private object Answer(HttpListenerRequest request)
        {
            var q = request.QueryString;
            string name = request.Url.AbsolutePath.Split('/').Last();
            if (name == "GetSoundData")
                return State.Audio.Where(a => a.ClientId == q["ClientId"]).ToArray();
            if (name == "GetBlackList")
                return State.BlackList.Where(b => b.ClientId == q["ClientId"]).Select(b => b.Phone_Number).ToArray();
            if (name == "UploadSound")
                return UploadSound(q, request.InputStream);
            if (q["uid"] != State.Uid || q["pin"] != State.Pin)
                return Fail("101", "Invalid uid or pin");
            switch (name)
            {
                case "fetch-credits.php":
                    return State.Credits.ToArray();
                case "fetch-sound-file.php":
                    Sound sound = State.Sounds.FirstOrDefault(s => s.OurSoundId == q["our-sound-id"]);
                    return sound == null ? (object)Fail("102", "Sound file not found") : new[] { sound };
                case "create-campaign.php":
                    return CreateCampaign(q);
                default:
                    return Fail("100", "Unknown request " + name);
            }
        }

        /// <summary>
        /// A new sound, Pending, for the client: its duration in whole seconds from the WAV header
        /// (0 for any other file), listed in the sound files and the client's audio records.
        /// </summary>
        private object UploadSound(System.Collections.Specialized.NameValueCollection q, Stream body)
        {
            var file = new MemoryStream();
            body.CopyTo(file);
            if (string.IsNullOrEmpty(q["ClientId"]) || string.IsNullOrEmpty(q["AudioName"]) || file.Length == 0)
                return Fail("106", "Client, audio name and file are required");
            int id = State.Sounds.Max(s => int.Parse(s.OurSoundId)) + 1;
            var sound = new Sound { OurSoundId = id.ToString(), Duration = WavSeconds(file.ToArray()).ToString(), Route = q["Route"], Status = "Pending" };
            State.Sounds.Add(sound);
            State.Audio.Add(new Audio
            {
                ID = State.Audio.Max(a => a.ID) + 1,
                ClientId = q["ClientId"],
                YourSoundId = State.Audio.Count(a => a.ClientId == q["ClientId"]) + 1,
                OurSoundId = id,
                AudioName = q["AudioName"],
                Remark = "",
                OtherDetail = "",
                IsAlive = true
            });
            return sound;
        }

        private static int WavSeconds(byte[] wav)
        {
            if (wav.Length < 12 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE")
                return 0;
            int byteRate = 0;
            for (int at = 12; at + 8 <= wav.Length; at += 8 + BitConverter.ToInt32(wav, at + 4))
            {
                string chunk = Encoding.ASCII.GetString(wav, at, 4);
                if (chunk == "fmt ")
                    byteRate = BitConverter.ToInt32(wav, at + 16);
                else if (chunk == "data" && byteRate > 0)
                    return BitConverter.ToInt32(wav, at + 4) / byteRate;
            }
            return 0;
        }

        private object CreateCampaign(System.Collections.Specialized.NameValueCollection q)
        {
            Sound sound = State.Sounds.FirstOrDefault(s => s.OurSoundId == q["our-sound-id"]);
            if (sound == null)
                return Fail("102", "Sound file not found");
            if (sound.Status != "Approved")
                return Fail("103", "Sound file is not approved");
            // A '+' of the query decodes to a space.
            string[] numbers = (q["number"] ?? "").Split(',').Select(n => n.Trim()).Where(n => n != "").ToArray();
            if (numbers.Length == 0)
                return Fail("104", "No number given");
            int billing;
            int.TryParse(q["billing"], out billing);
            Credit credit = State.Credits.FirstOrDefault(c => c.BillingId == billing);
            if (credit == null || int.Parse(credit.Balance) < numbers.Length)
                return Fail("105", "Insufficient balance");
            credit.Balance = (int.Parse(credit.Balance) - numbers.Length).ToString();
            var campaign = new Campaign
            {
                CampaignId = (State.Campaigns.Count + 1).ToString(),
                CampaignName = q["campaign-name"],
                Numbers = numbers,
                OurSoundId = sound.OurSoundId,
                Route = q["route"],
                Billing = billing,
                CampaignStart = q["campaign-start"]
            };
            State.Campaigns.Add(campaign);
            return new Campaign { CampaignId = campaign.CampaignId };
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            using (var api = new VoiceApi(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "voice-api.json")))
            {
                api.Start(port);
                Console.WriteLine("Stand-in voice API listening on port " + port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
