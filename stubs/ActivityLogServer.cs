// Stand-in for the API server that Version._apiurl names, which can't be had here. It serves
// POST /api/activity-log-sync on a loopback port from an ordered activity log read from a JSON
// file; the Bearer token is taken as given, since sign-in is not rebuilt.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public class ActivityLogServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JArray log;

        /// <summary>
        /// log: the entries in order, each {uid, created_at, type, result}.
        /// </summary>
        public ActivityLogServer(int port, string logFile)
        {
            log = JArray.Parse(File.ReadAllText(logFile));
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public static void Main(string[] args)
        {
            new ActivityLogServer(int.Parse(args[0]), args[1]).Start();
            Console.WriteLine("Serving " + args[1] + " on http://localhost:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                Answer(context);
            }
        }

        /// <summary>
        /// Answers the first entry after the posted ACT_uid (the first entry when ACT_uid is empty
        /// or unknown), or {"status":false} when the client has them all.
        /// </summary>
        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            if (!request.HttpMethod.Equals("POST", StringComparison.OrdinalIgnoreCase) || request.Url.AbsolutePath != "/api/activity-log-sync")
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }

            string actUid;
            using (StreamReader reader = new StreamReader(request.InputStream))
            {
                actUid = (string)JObject.Parse(reader.ReadToEnd())["ACT_uid"];
            }
            JToken applied = log.FirstOrDefault(entry => (string)entry["uid"] == actUid);
            int next = applied == null ? 0 : log.IndexOf(applied) + 1;

            JObject answer = new JObject { { "status", next < log.Count } };
            if (next < log.Count)
            {
                answer.Add("type", log[next]["type"]);
                answer.Add("activity_log_created_at", log[next]["created_at"]);
                answer.Add("activity_logs_uid", log[next]["uid"]);
                answer.Add("result", log[next]["result"]);
            }

            byte[] body = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
