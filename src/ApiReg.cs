using System;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace VnKey
{
    /// <summary>
    /// Talks to the publisher's registration server, whose address is the appSettings key ApiUrl.
    /// A record that the server lacks, or a server that can't be reached, gives null.
    /// </summary>
    public static class ApiReg
    {
        private static readonly HttpClient client = new HttpClient()
        {
            BaseAddress = new Uri(ConfigurationManager.AppSettings["ApiUrl"])
        };

        public static dangkyVnkey GetRegisterEmail(string email, string dienthoai, int loai)
        {
            return GetRecord(string.Format("dangky?email={0}&dienthoai={1}&loai={2}",
                Uri.EscapeDataString(email), Uri.EscapeDataString(dienthoai), loai));
        }

        public static dangkyVnkey GetRegisterId(int id)
        {
            return GetRecord("dangky/" + id);
        }

        // Synchronous, as the form calls it on the UI thread without await.
        private static dangkyVnkey GetRecord(string path)
        {
            try
            {
                HttpResponseMessage response = client.GetAsync(path).Result;
                if (!response.IsSuccessStatusCode) return null;
                return JsonConvert.DeserializeObject<dangkyVnkey>(response.Content.ReadAsStringAsync().Result);
            }
            catch (AggregateException)
            {
                return null;
            }
        }

        public static async Task<dangkyVnkey> PostDangKy(dangkyVnkey dto)
        {
            string reply = await Post("dangky", dto);
            return string.IsNullOrEmpty(reply) ? null : JsonConvert.DeserializeObject<dangkyVnkey>(reply);
        }

        public static Task<string> SendToCustomer(EmailModel mail)
        {
            return Post("sendmail", mail);
        }

        // The server's reply text, or an empty string when the post fails.
        private static async Task<string> Post(string path, object body)
        {
            try
            {
                StringContent content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(path, content);
                if (!response.IsSuccessStatusCode) return string.Empty;
                return await response.Content.ReadAsStringAsync();
            }
            catch (HttpRequestException)
            {
                return string.Empty;
            }
        }
    }
}
