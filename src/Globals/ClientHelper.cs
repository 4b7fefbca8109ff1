using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

namespace GiaNongNghiep.WinClient.Globals
{
    /// <summary>
    /// The web API client and the token of the signed-in user.
    /// </summary>
    public static class ClientHelper
    {
        public static string TokenKey = string.Empty;
        public static HttpClient ApiClient;

        /// <summary>
        /// A new client on each call, so a caller may still set its Timeout before the first request.
        /// </summary>
        public static void GetClient(string token)
        {
            ApiClient = new HttpClient();
            ApiClient.BaseAddress = new Uri(ConfigurationManager.AppSettings["ApiUrl"]);
            ApiClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            ApiClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        /// <summary>
        /// Asks the server for a token; returns null when signed in, else the server's message.
        /// </summary>
        public static string Login(string username, string password)
        {
            GetClient(string.Empty);
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "password" }, { "username", username }, { "password", password }
            });
            HttpResponseMessage response = ApiClient.PostAsync("Token", form).Result;
            JObject body = JObject.Parse(response.Content.ReadAsStringAsync().Result);
            if (!response.IsSuccessStatusCode)
                return (string)body["error_description"] ?? Common.GetResponMessage(response);

            TokenKey = (string)body["access_token"];
            return null;
        }
    }
}
